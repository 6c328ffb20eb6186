/*
 * Rebuilds a nonclustered index on EntryHeaderTx that is keyed by PromotionItemID and covers ID
 * and AccountNumber, by running raw SQL.
 */
using System.Text;

namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class AddIndexIDX_EntryHeader_PID_ACCTNO : DbMigration
    {
        public override void Up()
        {
            StringBuilder sb = new StringBuilder();
            // IF EXISTS lets this drop pass when the index is absent, so the create below never
            // meets an index with the same name.
            sb.AppendLine(@"DROP INDEX IF EXISTS [dbo].[EntryHeaderTx].[IDX_EntryHeader_PromotionItemID_ACCTNO];");
            sb.AppendLine(@"CREATE NONCLUSTERED INDEX [IDX_EntryHeader_PromotionItemID_ACCTNO]
                            ON [dbo].[EntryHeaderTx] ([PromotionItemID])
                            INCLUDE ([ID],[AccountNumber]);");
            Sql(sb.ToString());
        }
        
        public override void Down()
        {
        }
    }
}
