/*
 * Schema migration that tunes nonclustered indexes on the group, ticket and entry tables: it adds
 * three new indexes and rebuilds three existing ones with extra included columns. All statements
 * are joined one per line and sent as a single SQL command. Down is empty, so the indexes stay
 * after rollback.
 */
namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    using System.Text;

    public partial class IDX_PERF_ENH_FIX : DbMigration
    {
        public override void Up()
        {
            StringBuilder sb1 = new StringBuilder();
            // INCLUDE stores GroupID in the index leaf rows, so it can be read without going back
            // to the table.
            sb1.AppendLine(@"CREATE NONCLUSTERED INDEX [IX_GroupMember_AccountNumber] ON [dbo].[GroupMember] 
                            (
                            [AccountNumber] ASC 
                            ) 
                            INCLUDE ([GroupID]) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON);");
            // ElectronicDrawTicket gets two indexes over the same pair of columns: this one is
            // keyed on Cancelled and only carries EntryDetailTxID as an included column, while the
            // next is keyed on EntryDetailTxID first, then Cancelled.
            sb1.AppendLine(@"CREATE NONCLUSTERED INDEX [IX_EntryDetailTxID_Cancelled] 
                            ON [dbo].[ElectronicDrawTicket] ([Cancelled]) 
                            INCLUDE ([EntryDetailTxID]);");
            sb1.AppendLine(@"CREATE NONCLUSTERED INDEX [IX_ElectronicDrawTicket_2] 
                            ON [dbo].[ElectronicDrawTicket] ([EntryDetailTxID],[Cancelled]);");
            // Each existing index is dropped before it is recreated under the same name, because
            // with DROP_EXISTING = OFF the CREATE would fail while the old index still exists.
            sb1.AppendLine(@"DROP INDEX [dbo].[PromotionItemParticipant].[IX_PromotionItemID];");
            sb1.AppendLine(@"CREATE NONCLUSTERED INDEX [IX_PromotionItemID] ON [dbo].[PromotionItemParticipant]
                            (
                            [PromotionItemID] ASC
                            )
                            INCLUDE (	[GroupID]) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON);");
            sb1.AppendLine(@"DROP INDEX [dbo].[GroupMember].[IX_GroupID];");
            sb1.AppendLine(@"CREATE NONCLUSTERED INDEX [IX_GroupID] ON [dbo].[GroupMember]
                            (
                            [GroupID] ASC
                            )
                            INCLUDE (	[AccountNumber]) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON);");
            sb1.AppendLine(@"DROP INDEX [dbo].[EntryDetailTx].[IX_EntryHeaderTxID];");
            sb1.AppendLine(@"CREATE NONCLUSTERED INDEX [IX_EntryHeaderTxID] ON [dbo].[EntryDetailTx]
                            (
                            [EntryHeaderTxID] ASC
                            )
                            INCLUDE (	    [Entries],
                            [EntryType]) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, SORT_IN_TEMPDB = OFF, DROP_EXISTING = OFF, ONLINE = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON);");
            Sql(sb1.ToString());
        }
        
        public override void Down()
        {
        }
    }
}
