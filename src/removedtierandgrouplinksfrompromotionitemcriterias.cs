/*
 * Cuts the links from the four criteria detail tables to Group and Tier. Up drops the GroupID and
 * TierID foreign keys, then their indexes. Down rebuilds the indexes first and then the keys. Only
 * constraints and indexes change, so the GroupID and TierID columns and their values stay in place
 * for Down to relink.
 */
namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class removedtierandgrouplinksfrompromotionitemcriterias : DbMigration
    {
        public override void Up()
        {
            // Keys are removed before indexes, the mirror of Down, which creates indexes before
            // adding keys.
            DropForeignKey("dbo.FreeCriteriaDetail", "GroupID", "dbo.Group");
            DropForeignKey("dbo.FreeCriteriaDetail", "TierID", "dbo.Tier");
            DropForeignKey("dbo.PointsBonusCriteriaDetail", "GroupID", "dbo.Group");
            DropForeignKey("dbo.PointsBonusCriteriaDetail", "TierID", "dbo.Tier");
            DropForeignKey("dbo.PurchaseCriteriaDetail", "GroupID", "dbo.Group");
            DropForeignKey("dbo.PurchaseCriteriaDetail", "TierID", "dbo.Tier");
            DropForeignKey("dbo.VisitsCriteriaDetail", "GroupID", "dbo.Group");
            DropForeignKey("dbo.VisitsCriteriaDetail", "TierID", "dbo.Tier");
            // DropIndex with a column array finds the index by EF's default name built from those
            // columns, such as IX_TierID, so it only matches indexes created under that name.
            DropIndex("dbo.FreeCriteriaDetail", new[] { "TierID" });
            DropIndex("dbo.FreeCriteriaDetail", new[] { "GroupID" });
            DropIndex("dbo.PointsBonusCriteriaDetail", new[] { "TierID" });
            DropIndex("dbo.PointsBonusCriteriaDetail", new[] { "GroupID" });
            DropIndex("dbo.PurchaseCriteriaDetail", new[] { "TierID" });
            DropIndex("dbo.PurchaseCriteriaDetail", new[] { "GroupID" });
            DropIndex("dbo.VisitsCriteriaDetail", new[] { "TierID" });
            DropIndex("dbo.VisitsCriteriaDetail", new[] { "GroupID" });
        }
        
        public override void Down()
        {
            // CreateIndex without a name gets the same default name, so a later Up can drop it
            // again by column.
            CreateIndex("dbo.VisitsCriteriaDetail", "GroupID");
            CreateIndex("dbo.VisitsCriteriaDetail", "TierID");
            CreateIndex("dbo.PurchaseCriteriaDetail", "GroupID");
            CreateIndex("dbo.PurchaseCriteriaDetail", "TierID");
            CreateIndex("dbo.PointsBonusCriteriaDetail", "GroupID");
            CreateIndex("dbo.PointsBonusCriteriaDetail", "TierID");
            CreateIndex("dbo.FreeCriteriaDetail", "GroupID");
            CreateIndex("dbo.FreeCriteriaDetail", "TierID");
            // Re-adding a key checks existing rows, so any GroupID or TierID left pointing at a
            // Group or Tier deleted while the links were off makes this step fail.
            AddForeignKey("dbo.VisitsCriteriaDetail", "TierID", "dbo.Tier", "ID");
            AddForeignKey("dbo.VisitsCriteriaDetail", "GroupID", "dbo.Group", "ID");
            AddForeignKey("dbo.PurchaseCriteriaDetail", "TierID", "dbo.Tier", "ID");
            AddForeignKey("dbo.PurchaseCriteriaDetail", "GroupID", "dbo.Group", "ID");
            AddForeignKey("dbo.PointsBonusCriteriaDetail", "TierID", "dbo.Tier", "ID");
            AddForeignKey("dbo.PointsBonusCriteriaDetail", "GroupID", "dbo.Group", "ID");
            AddForeignKey("dbo.FreeCriteriaDetail", "TierID", "dbo.Tier", "ID");
            AddForeignKey("dbo.FreeCriteriaDetail", "GroupID", "dbo.Group", "ID");
        }
    }
}
