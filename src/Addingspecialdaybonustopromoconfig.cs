/*
 * Up indexes PromotionItemID and adds a foreign key from it to dbo.PromotionItem.ID; Down removes
 * both in the opposite order.
 */
namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Addingspecialdaybonustopromoconfig : DbMigration
    {
        public override void Up()
        {
            CreateIndex("dbo.SpecialDayBonusCriteriaHeader", "PromotionItemID");
            // Any existing row whose PromotionItemID has no matching promotion item makes this
            // step fail.
            AddForeignKey("dbo.SpecialDayBonusCriteriaHeader", "PromotionItemID", "dbo.PromotionItem", "ID");
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.SpecialDayBonusCriteriaHeader", "PromotionItemID", "dbo.PromotionItem");
            DropIndex("dbo.SpecialDayBonusCriteriaHeader", new[] { "PromotionItemID" });
        }
    }
}
