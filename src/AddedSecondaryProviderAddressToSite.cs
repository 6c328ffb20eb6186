/*
 * Adds two required columns to dbo.Site, an int ActiveProviderAddress and a string
 * SecondaryProviderAddress, and Down drops them in the reverse order.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class AddedSecondaryProviderAddressToSite : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.Site", "ActiveProviderAddress", c => c.Int(nullable: false));
            // Values in this column are capped at 100 characters.
            AddColumn("dbo.Site", "SecondaryProviderAddress", c => c.String(nullable: false, maxLength: 100));
        }
        
        public override void Down()
        {
            DropColumn("dbo.Site", "SecondaryProviderAddress");
            DropColumn("dbo.Site", "ActiveProviderAddress");
        }
    }
}
