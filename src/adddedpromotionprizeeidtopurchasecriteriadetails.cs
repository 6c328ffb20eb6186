/*
 * Adds a required PromotionItemPrizeID to dbo.PurchaseCriteriaDetail and drops it on Down.
 */
namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class adddedpromotionprizeeidtopurchasecriteriadetails : DbMigration
    {
        public override void Up()
        {
            // No default is given, so EF's SQL Server generator fills existing rows with 0; no
            // foreign key is added.
            AddColumn("dbo.PurchaseCriteriaDetail", "PromotionItemPrizeID", c => c.Int(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.PurchaseCriteriaDetail", "PromotionItemPrizeID");
        }
    }
}
