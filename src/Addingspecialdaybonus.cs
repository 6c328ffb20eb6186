/*
 * Adds a table of bonus criteria hung off each special day and can remove it again: Up builds the
 * table with its key, index and foreign key, and Down undoes them in reverse order.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Addingspecialdaybonus : DbMigration
    {
        public override void Up()
        {
            // Every column is required; PromotionItemID gets no foreign key or index here, and
            // dbo.SpecialDay must already exist for the foreign key to be created.
            CreateTable(
                "dbo.SpecialDayBonusCriteriaHeader",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        SpecialDayID = c.Int(nullable: false),
                        PromotionItemID = c.Int(nullable: false),
                        MinimumCriteria = c.Int(nullable: false),
                        MaximumCriteria = c.Int(nullable: false),
                        BonusMultiplier = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.SpecialDay", t => t.SpecialDayID)
                .Index(t => t.SpecialDayID);
            
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.SpecialDayBonusCriteriaHeader", "SpecialDayID", "dbo.SpecialDay");
            DropIndex("dbo.SpecialDayBonusCriteriaHeader", new[] { "SpecialDayID" });
            DropTable("dbo.SpecialDayBonusCriteriaHeader");
        }
    }
}
