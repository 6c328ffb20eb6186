/*
 * Adds a required boolean Disabled column to dbo.IncentivisorPrize, and Down removes it, so
 * applying and then reverting leaves the table as it was.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Addeddisabledflagtoincentivsiorprize : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.IncentivisorPrize", "Disabled", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.IncentivisorPrize", "Disabled");
        }
    }
}
