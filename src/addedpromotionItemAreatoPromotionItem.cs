/*
 * Links dbo.PromotionItemArea.PromotionItemID to dbo.PromotionItem.ID with an index and a foreign
 * key, and Down removes the key before the index.
 */
namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class addedpromotionItemAreatoPromotionItem : DbMigration
    {
        public override void Up()
        {
            CreateIndex("dbo.PromotionItemArea", "PromotionItemID");
            // With cascade delete, removing a PromotionItem also deletes its area rows.
            AddForeignKey("dbo.PromotionItemArea", "PromotionItemID", "dbo.PromotionItem", "ID", cascadeDelete: true);
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.PromotionItemArea", "PromotionItemID", "dbo.PromotionItem");
            DropIndex("dbo.PromotionItemArea", new[] { "PromotionItemID" });
        }
    }
}
