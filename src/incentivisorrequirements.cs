/*
 * Adds a required PromotionItemPrizeID to both the points and visits criteria detail tables; Down
 * drops the two columns in reverse order.
 */
namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class incentivisorrequirements : DbMigration
    {
        public override void Up()
        {
            // Neither column gets a foreign key, and existing rows receive 0 under EF's SQL Server
            // generator.
            AddColumn("dbo.PointsCriteriaDetail", "PromotionItemPrizeID", c => c.Int(nullable: false));
            AddColumn("dbo.VisitsCriteriaDetail", "PromotionItemPrizeID", c => c.Int(nullable: false));
        }
        
        public override void Down()
        {
            DropColumn("dbo.VisitsCriteriaDetail", "PromotionItemPrizeID");
            DropColumn("dbo.PointsCriteriaDetail", "PromotionItemPrizeID");
        }
    }
}
