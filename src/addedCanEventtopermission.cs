/*
 * Adds a required CanEvent flag to dbo.Permission and removes it on Down.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class addedCanEventtopermission : DbMigration
    {
        public override void Up()
        {
            // Existing rows get false under EF's SQL Server generator.
            AddColumn("dbo.Permission", "CanEvent", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.Permission", "CanEvent");
        }
    }
}
