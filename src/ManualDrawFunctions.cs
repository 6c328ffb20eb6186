/*
 * Creates two SQL Server table-valued functions for manual draws on upgrade and drops them on
 * rollback. fn_ManualDraw_GetTransactionTickets turns one ManualDrawTicket row's number range into
 * ticket strings. fn_ManualDraw_GetTickets applies it to each ticket row of a promotion item and
 * adds the entry's account number. The second calls the first, so Up creates them in that order
 * and Down drops the caller first.
 */
namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    using System.Text;
    
    public partial class ManualDrawFunctions : DbMigration
    {
        public override void Up()
        {
            StringBuilder sb1 = new StringBuilder();

            // The recursive CTE yields one row for each number from StartTicketNumber to
            // EndTicketNumber, with no recursion limit however wide the range. Each ticket is the
            // item ID padded to 4 digits followed by the number padded to 6, so item 12, number 345
            // gives "0012000345".
            sb1.Append(
                @"CREATE FUNCTION [dbo].[fn_ManualDraw_GetTransactionTickets]
                                (
                                	  @ID int
                                )
                                RETURNS 
                                	@tickets TABLE (tn varchar(10))
                                AS
                                BEGIN
                                	with t as (select (select StartTicketNumber from ManualDrawTicket where ID=@ID AND ManualDrawTicket.Cancelled = 0) x
                                	union all 
                                	select x + 1
                                	from t
                                	where x < (select EndTicketNumber from ManualDrawTicket where ID=@ID AND ManualDrawTicket.Cancelled = 0))
                                	
                                	insert into @tickets select (REPLACE(STR((select PromotionItemID from ManualDrawTicket where ID=@ID), 4, 0), ' ', '0') + REPLACE(STR(x, 6, 0), ' ', '0')) tn
                                	from t
                                	option (maxrecursion 0)
                                	RETURN
                                END");
            // Each CREATE FUNCTION has to open its own T-SQL batch, so each function is passed to
            // a separate Sql call rather than joined into one script.
            Sql(sb1.ToString());

            StringBuilder sb2 = new StringBuilder();

            // Rows come only from tickets that are neither cancelled nor won, with NULL counted as
            // 0. ROW_NUMBER orders by the zero-padded ticket string, so string order matches
            // numeric order, e.g. "0012000009" before "0012000010". Because of the outer apply, a
            // ticket row whose range yields nothing still appears, with tn NULL.
            sb2.Append(
                @"CREATE FUNCTION [dbo].[fn_ManualDraw_GetTickets]
                                (
                                	  @PromotionItemID int
                                )
                                RETURNS 
                                	TABLE 
                                AS
                                RETURN 
                                (	
                                	select
									ROW_NUMBER() over(order by tn) as rownum, tn, ManualDrawTicket.ID, EntryHeaderTx.AccountNumber
								  
                                	from ManualDrawTicket
                                	outer apply dbo.fn_ManualDraw_GetTransactionTickets(ManualDrawTicket.ID)
                                    INNER JOIN EntryDetailTx ON ManualDrawTicket.EntryDetailTxID = EntryDetailTx.ID
									INNER JOIN EntryHeaderTx ON EntryDetailTx.EntryHeaderTxID = EntryHeaderTx.ID
                                	where ManualDrawTicket.PromotionItemID=@PromotionItemID and ISNULL(Cancelled,0)=0 and ISNULL(Won,0)=0
                                )");
            Sql(sb2.ToString());
        }
        
        public override void Down()
        {
            Sql(@"DROP FUNCTION [dbo].[fn_ManualDraw_GetTickets]");
            Sql(@"DROP FUNCTION [dbo].[fn_ManualDraw_GetTransactionTickets]");
        }
    }
}
