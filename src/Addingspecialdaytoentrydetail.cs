/*
 * Adds an optional SpecialDayID column to dbo.EntryDetailTx and drops it on Down.
 */
namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Addingspecialdaytoentrydetail : DbMigration
    {
        public override void Up()
        {
            // The column is nullable, so existing rows get NULL; no foreign key is added.
            AddColumn("dbo.EntryDetailTx", "SpecialDayID", c => c.Int());
        }
        
        public override void Down()
        {
            DropColumn("dbo.EntryDetailTx", "SpecialDayID");
        }
    }
}
