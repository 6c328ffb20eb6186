/*
 * Adds a nullable LastUpdatedDateTime column to dbo.Group; Down drops it.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class GroupLastUpdatedDateTime : DbMigration
    {
        public override void Up()
        {
            // Left nullable, so existing groups hold null until a value is written.
            AddColumn("dbo.Group", "LastUpdatedDateTime", c => c.DateTime());
        }
        
        public override void Down()
        {
            DropColumn("dbo.Group", "LastUpdatedDateTime");
        }
    }
}
