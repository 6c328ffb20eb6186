/*
 * Creates the special-day table, each row owned by a site through a foreign key onto dbo.Site, and
 * on Down drops the table after its foreign key and index.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Addspecialdays : DbMigration
    {
        public override void Up()
        {
            // All columns are required, so inserts need a name, a promotion mode and a multiplier;
            // dbo.Site must already exist.
            CreateTable(
                "dbo.SpecialDay",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        SiteID = c.Int(nullable: false),
                        SpecialDayName = c.String(nullable: false),
                        PromotionMode = c.Int(nullable: false),
                        Multiplier = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.Site", t => t.SiteID)
                .Index(t => t.SiteID);
            
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.SpecialDay", "SiteID", "dbo.Site");
            DropIndex("dbo.SpecialDay", new[] { "SiteID" });
            DropTable("dbo.SpecialDay");
        }
    }
}
