/*
 * Removes the foreign keys and indexes that tie dbo.PointsCriteriaDetail's GroupID and TierID to
 * dbo.Group and dbo.Tier, keeping the columns, and Down restores the links.
 */
namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class removinglinksonpointscriteriadetail : DbMigration
    {
        public override void Up()
        {
            DropForeignKey("dbo.PointsCriteriaDetail", "GroupID", "dbo.Group");
            DropForeignKey("dbo.PointsCriteriaDetail", "TierID", "dbo.Tier");
            DropIndex("dbo.PointsCriteriaDetail", new[] { "TierID" });
            DropIndex("dbo.PointsCriteriaDetail", new[] { "GroupID" });
        }
        
        public override void Down()
        {
            CreateIndex("dbo.PointsCriteriaDetail", "GroupID");
            CreateIndex("dbo.PointsCriteriaDetail", "TierID");
            // The restored keys need every existing TierID and GroupID to match a row in dbo.Tier
            // or dbo.Group, and they are created without cascade delete.
            AddForeignKey("dbo.PointsCriteriaDetail", "TierID", "dbo.Tier", "ID");
            AddForeignKey("dbo.PointsCriteriaDetail", "GroupID", "dbo.Group", "ID");
        }
    }
}
