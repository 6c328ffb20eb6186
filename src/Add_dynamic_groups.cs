/*
 * Adds a required DynamicGroup flag and a nullable SearchCriteria text column to dbo.Group; Down
 * drops both.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Add_dynamic_groups : DbMigration
    {
        public override void Up()
        {
            // Existing rows receive false, letting a non-nullable column join a populated table.
            AddColumn("dbo.Group", "DynamicGroup", c => c.Boolean(nullable: false, defaultValue: false));
            AddColumn("dbo.Group", "SearchCriteria", c => c.String());
        }
        
        public override void Down()
        {
            DropColumn("dbo.Group", "SearchCriteria");
            DropColumn("dbo.Group", "DynamicGroup");
        }
    }
}
