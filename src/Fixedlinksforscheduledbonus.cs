/*
 * Replaces the nullable ScheduledBonusCriteriaHeader_ID link on dbo.ScheduledBonusCriteriaDetail
 * with a non-null ScheduledBonusCriteriaHeaderID that has a cascading foreign key, and drops
 * PointsBonusCriteriaHeaderID. Down rebuilds the earlier shape step by step in reverse.
 */
namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Fixedlinksforscheduledbonus : DbMigration
    {
        public override void Up()
        {
            // The key and index on the old column are removed before it is renamed and altered,
            // since SQL Server will not alter a column that an index depends on.
            DropForeignKey("dbo.ScheduledBonusCriteriaDetail", "ScheduledBonusCriteriaHeader_ID", "dbo.ScheduledBonusCriteriaHeader");
            DropIndex("dbo.ScheduledBonusCriteriaDetail", new[] { "ScheduledBonusCriteriaHeader_ID" });
            RenameColumn(table: "dbo.ScheduledBonusCriteriaDetail", name: "ScheduledBonusCriteriaHeader_ID", newName: "ScheduledBonusCriteriaHeaderID");
            // This fails if any existing detail row still has a null header ID.
            AlterColumn("dbo.ScheduledBonusCriteriaDetail", "ScheduledBonusCriteriaHeaderID", c => c.Int(nullable: false));
            CreateIndex("dbo.ScheduledBonusCriteriaDetail", "ScheduledBonusCriteriaHeaderID");
            // With cascadeDelete, deleting a header row now also deletes its detail rows.
            AddForeignKey("dbo.ScheduledBonusCriteriaDetail", "ScheduledBonusCriteriaHeaderID", "dbo.ScheduledBonusCriteriaHeader", "ID", cascadeDelete: true);
            // The values in this column are lost; Down re-adds the column but not its data.
            DropColumn("dbo.ScheduledBonusCriteriaDetail", "PointsBonusCriteriaHeaderID");
        }
        
        public override void Down()
        {
            AddColumn("dbo.ScheduledBonusCriteriaDetail", "PointsBonusCriteriaHeaderID", c => c.Int(nullable: false));
            // Key and index go first, then the column is made nullable again and renamed back, and
            // the old key is restored without cascade delete.
            DropForeignKey("dbo.ScheduledBonusCriteriaDetail", "ScheduledBonusCriteriaHeaderID", "dbo.ScheduledBonusCriteriaHeader");
            DropIndex("dbo.ScheduledBonusCriteriaDetail", new[] { "ScheduledBonusCriteriaHeaderID" });
            AlterColumn("dbo.ScheduledBonusCriteriaDetail", "ScheduledBonusCriteriaHeaderID", c => c.Int());
            RenameColumn(table: "dbo.ScheduledBonusCriteriaDetail", name: "ScheduledBonusCriteriaHeaderID", newName: "ScheduledBonusCriteriaHeader_ID");
            CreateIndex("dbo.ScheduledBonusCriteriaDetail", "ScheduledBonusCriteriaHeader_ID");
            AddForeignKey("dbo.ScheduledBonusCriteriaDetail", "ScheduledBonusCriteriaHeader_ID", "dbo.ScheduledBonusCriteriaHeader", "ID");
        }
    }
}
