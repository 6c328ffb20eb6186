/*
 * Adds a required int Status and boolean Complete to dbo.PromotionItem and a required boolean
 * Complete to dbo.Promotion, and Down drops all three in reverse order.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class addedstatusandcompleteflagtopromotionitem : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.PromotionItem", "Status", c => c.Int(nullable: false));
            AddColumn("dbo.PromotionItem", "Complete", c => c.Boolean(nullable: false));
            // Promotion gets its own Complete flag, apart from the one on each item.
            AddColumn("dbo.Promotion", "Complete", c => c.Boolean(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.Promotion", "Complete");
            DropColumn("dbo.PromotionItem", "Complete");
            DropColumn("dbo.PromotionItem", "Status");
        }
    }
}
