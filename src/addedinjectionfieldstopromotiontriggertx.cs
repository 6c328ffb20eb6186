/*
 * Adds two nullable integer columns to the PromotionTriggerTx table on upgrade and drops them
 * again on rollback.
 */
namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class addedinjectionfieldstopromotiontriggertx : DbMigration
    {
        public override void Up()
        {
            // Because the columns are nullable, existing rows get NULL and no default value is
            // needed.
            AddColumn("dbo.PromotionTriggerTx", "TotalInjectionsAllocated", c => c.Int(nullable: true));
            AddColumn("dbo.PromotionTriggerTx", "TotalInjectionsIssued", c => c.Int(nullable: true));
        }
        
        public override void Down()
        {
            // Drops the columns in the reverse order of Up.
            DropColumn("dbo.PromotionTriggerTx", "TotalInjectionsIssued");
            DropColumn("dbo.PromotionTriggerTx", "TotalInjectionsAllocated");
        }
    }
}
