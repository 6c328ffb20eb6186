/*
 * Adds a required CanClaimAll boolean column to the IncentivisorConfig table when migrating up,
 * and drops it when migrating down.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class addedclaimallflag : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.IncentivisorConfig", "CanClaimAll", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.IncentivisorConfig", "CanClaimAll");
        }
    }
}
