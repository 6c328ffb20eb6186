/*
 * Adds two required string columns, OutletName and RevenueCentreID, to dbo.PurchaseCriteriaHeader
 * when applied, and removes them again when rolled back.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class AddingRevenuCenter : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.PurchaseCriteriaHeader", "OutletName", c => c.String(nullable: false));
            AddColumn("dbo.PurchaseCriteriaHeader", "RevenueCentreID", c => c.String(nullable: false));
        }
        
        public override void Down()
        {
            // Drops the columns in the reverse order from the one Up adds them in.
            DropColumn("dbo.PurchaseCriteriaHeader", "RevenueCentreID");
            DropColumn("dbo.PurchaseCriteriaHeader", "OutletName");
        }
    }
}
