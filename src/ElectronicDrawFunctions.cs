/*
 * Creates two SQL Server table-valued functions for electronic draw tickets, and drops them again
 * on rollback. The first expands one ticket row's start-to-end range into individual formatted
 * ticket numbers. The second applies the first to every open row of one promotion item and adds a
 * running row number and the buyer's account number. Because the second calls the first, Up
 * creates them in that order and Down drops them in reverse.
 */
namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    using System.Text;

    public sealed partial class ElectronicDrawFunctions
        : DbMigration
    {
        /// <summary>
        /// Sends each CREATE FUNCTION through Sql as its own statement, because CREATE FUNCTION
        /// must be the only statement in its batch.
        /// </summary>
        public override void Up()
        {
            StringBuilder sbGetTicketNumbers = new StringBuilder();

            // Lists each number in one ticket row's range through a recursive CTE with no recursion
            // limit (MAXRECURSION 0 needs the multi-statement form), formatted as
            // the item ID padded to 4 digits plus the number padded to 6. For example, item 12 and
            // number 345 give 0012000345. STR gives asterisks for a value wider than its field. A
            // cancelled or unknown ID yields one NULL row.
            sbGetTicketNumbers.Append(@"CREATE FUNCTION [dbo].[fn_ElectronicDraw_GetTransactionTickets]
                                (
                                	  @ID int
                                )
                                RETURNS 
                                	@tickets TABLE (tn varchar(10))
                                AS
                                BEGIN
                                	with t as (select (select StartTicketNumber from ElectronicDrawTicket where ID=@ID AND ElectronicDrawTicket.Cancelled = 0) x
                                	union all 
                                	select x + 1
                                	from t
                                	where x < (select EndTicketNumber from ElectronicDrawTicket where ID=@ID AND ElectronicDrawTicket.Cancelled = 0))
                                	
                                	insert into @tickets select (REPLACE(STR((select PromotionItemID from ElectronicDrawTicket where ID=@ID), 4, 0), ' ', '0') + REPLACE(STR(x, 6, 0), ' ', '0')) tn
                                	from t
                                	option (maxrecursion 0)
                                	RETURN
                                END");
            Sql(sbGetTicketNumbers.ToString());


            StringBuilder  sbGetTickets = new StringBuilder();

            // Inline function. It takes the item's ElectronicDrawTicket rows that are neither
            // cancelled nor won, with NULL flags counting as 0. Outer apply expands each row into
            // its ticket numbers, and inner joins through EntryDetailTx to EntryHeaderTx then drop
            // any row without a matching detail and header. ROW_NUMBER numbers all results ordered
            // by tn. For example, a row holding 1 to 3 and one holding 4 to 5 give rownum 1 to 5.
            sbGetTickets.Append(@"CREATE FUNCTION [dbo].[fn_ElectronicDraw_GetTickets]
                                (
                                	  @PromotionItemID int
                                )
                                RETURNS 
                                	TABLE 
                                AS
                                RETURN 
                                (	
                                	select
									ROW_NUMBER() over(order by tn) as rownum, tn, ElectronicDrawTicket.ID, EntryHeaderTx.AccountNumber
								  
                                	from ElectronicDrawTicket
                                	outer apply dbo.fn_ElectronicDraw_GetTransactionTickets(ElectronicDrawTicket.ID)
                                    INNER JOIN EntryDetailTx ON ElectronicDrawTicket.EntryDetailTxID = EntryDetailTx.ID
									INNER JOIN EntryHeaderTx ON EntryDetailTx.EntryHeaderTxID = EntryHeaderTx.ID
                                	where ElectronicDrawTicket.PromotionItemID=@PromotionItemID and ISNULL(Cancelled,0)=0 and ISNULL(Won,0)=0
                                )");
            Sql(sbGetTickets.ToString());
        }

        public override void Down()
        {
            // Drops the calling function before the one it applies.
            Sql(@"DROP FUNCTION [dbo].[fn_ElectronicDraw_GetTickets]");

            Sql(@"DROP FUNCTION [dbo].[fn_ElectronicDraw_GetTransactionTickets]");
        }
    }
}
