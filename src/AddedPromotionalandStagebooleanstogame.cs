/*
 * Adds required Promotional and Stage boolean columns to dbo.Games; Down drops them in reverse
 * order.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class AddedPromotionalandStagebooleanstogame : DbMigration
    {
        public override void Up()
        {
            // Both defaults of false fill existing game rows, which the non-nullable columns
            // require.
            AddColumn("dbo.Games", "Promotional", c => c.Boolean(nullable: false, defaultValue: false));
            AddColumn("dbo.Games", "Stage", c => c.Boolean(nullable: false, defaultValue: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.Games", "Stage");
            DropColumn("dbo.Games", "Promotional");
        }
    }
}
