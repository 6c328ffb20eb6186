/*
 * Adds a required LockDate column to the UserDeviceLock table when migrating up, and drops that
 * column when migrating down.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class addlockdatetouserlock : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.UserDeviceLock", "LockDate", c => c.DateTime(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.UserDeviceLock", "LockDate");
        }
    }
}
