/*
 * Adds a required ExpiryDate column to dbo.Group, and Down removes it.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Added_Expiry_Date_For_Groups : DbMigration
    {
        public override void Up()
        {
            // No default value is given for rows already in the table.
            AddColumn("dbo.Group", "ExpiryDate", c => c.DateTime(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.Group", "ExpiryDate");
        }
    }
}
