/*
 * Creates dbo.PromotionItemSpecialFilter, a table of boolean and integer columns tied to
 * dbo.PromotionItem, and removes it again on rollback.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Addingspecialfilters : DbMigration
    {
        public override void Up()
        {
            // Only the two time-of-day columns are nullable; every other column is non-null and ID
            // is an identity key. The foreign key uses cascadeDelete, so deleting a PromotionItem
            // row also deletes its filter rows, and an index is built on PromotionItemID.
            CreateTable(
                "dbo.PromotionItemSpecialFilter",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        PromotionItemID = c.Int(nullable: false),
                        LimitToFirstTransactionOfDay = c.Boolean(nullable: false),
                        LimitTimeOfDayAllowedOnlyBefore = c.Int(),
                        LimitTimeOfDayAllowedOnlyAfter = c.Int(),
                        LimitAverageTransactionValue = c.Boolean(nullable: false),
                        Count = c.Int(nullable: false),
                        MinimumAverageTransactionValue = c.Boolean(nullable: false),
                        LimitToWeekdaysOnly = c.Boolean(nullable: false),
                        LimitToWeekendsOnly = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.PromotionItem", t => t.PromotionItemID, cascadeDelete: true)
                .Index(t => t.PromotionItemID);
            
        }
        
        public override void Down()
        {
            // The foreign key and index go first, reversing the order Up built them in, before the
            // table itself is dropped.
            DropForeignKey("dbo.PromotionItemSpecialFilter", "PromotionItemID", "dbo.PromotionItem");
            DropIndex("dbo.PromotionItemSpecialFilter", new[] { "PromotionItemID" });
            DropTable("dbo.PromotionItemSpecialFilter");
        }
    }
}
