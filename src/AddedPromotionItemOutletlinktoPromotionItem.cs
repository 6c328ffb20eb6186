/*
 * Indexes PromotionItemOutlet.PromotionItemID and makes it a cascading foreign key to
 * PromotionItem.ID; Down removes both in reverse order.
 */
namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class AddedPromotionItemOutletlinktoPromotionItem : DbMigration
    {
        public override void Up()
        {
            CreateIndex("dbo.PromotionItemOutlet", "PromotionItemID");
            // With cascade delete, removing a PromotionItem also removes its outlet rows.
            AddForeignKey("dbo.PromotionItemOutlet", "PromotionItemID", "dbo.PromotionItem", "ID", cascadeDelete: true);
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.PromotionItemOutlet", "PromotionItemID", "dbo.PromotionItem");
            DropIndex("dbo.PromotionItemOutlet", new[] { "PromotionItemID" });
        }
    }
}
