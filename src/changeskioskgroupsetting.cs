/*
 * Adds a nullable int StandAloneType to dbo.KioskGroupSettings and makes GameType nullable, and
 * Down reverses both changes.
 */
namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class changeskioskgroupsetting : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.KioskGroupSettings", "StandAloneType", c => c.Int());
            AlterColumn("dbo.KioskGroupSettings", "GameType", c => c.Int());
        }
        
        public override void Down()
        {
            // Making GameType non-nullable again needs every row to hold a GameType value first.
            AlterColumn("dbo.KioskGroupSettings", "GameType", c => c.Int(nullable: false));
            DropColumn("dbo.KioskGroupSettings", "StandAloneType");
        }
    }
}
