/*
 * Adds, and on rollback removes, one nullable integer column on dbo.EntryDetailTx.
 */
namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Addcontributingpromoitemtoentrydetail : DbMigration
    {
        public override void Up()
        {
            // Nullable, so rows already in the table need no default value.
            AddColumn("dbo.EntryDetailTx", "FromPromotionItemID", c => c.Int());
        }
        
        public override void Down()
        {
            DropColumn("dbo.EntryDetailTx", "FromPromotionItemID");
        }
    }
}
