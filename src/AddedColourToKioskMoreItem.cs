/*
 * Adds a nullable string Colour column to dbo.KioskMoreItems on upgrade, and drops that column
 * with its stored values on downgrade.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class AddedColourToKioskMoreItem : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.KioskMoreItems", "Colour", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("dbo.KioskMoreItems", "Colour");
        }
    }
}
