/*
 * Adds two required boolean flags, ShowOnLogin and ShowOnKiosk, to dbo.KioskMoreItems, and Down
 * drops them in the opposite order from Up.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class addedtogglestokioskmoreitem : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.KioskMoreItems", "ShowOnLogin", c => c.Boolean(nullable: false));
            AddColumn("dbo.KioskMoreItems", "ShowOnKiosk", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.KioskMoreItems", "ShowOnKiosk");
            DropColumn("dbo.KioskMoreItems", "ShowOnLogin");
        }
    }
}
