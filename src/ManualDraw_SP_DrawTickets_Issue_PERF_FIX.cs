/*
 * Schema migration that rewrites the stored procedure that issues manual draw tickets, in the same
 * way as its electronic counterpart but against the manual header and ticket tables. Each call
 * advances the promotion's LastTicketNumber by the requested count. It then inserts one row
 * covering the resulting number range with Cancelled and Won set to 0, and its OUTPUT clause hands
 * back the inserted ID. Down is empty, so the altered procedure remains after rollback.
 */
namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    using System.Text;

    public partial class ManualDraw_SP_DrawTickets_Issue_PERF_FIX : DbMigration
    {
        public override void Up()
        {
            // One Append only, so ToString yields the script unchanged.
            StringBuilder sb5 = new StringBuilder();
            // The compound SET assigns the incremented counter to both the column and
            // @LastTicketNumber, so the range is computed from the value this call wrote. For
            // example, with a counter of 40 and 3 tickets, the counter becomes 43, the range is 41
            // to 43 and TicketCount is 3. A missing header row leaves the variable NULL, which
            // carries through to both bounds.
            sb5.Append(@"ALTER PROCEDURE [dbo].[SP_ManualDrawTickets_Issue]
                                (
                                	  @PromotionItemID int,
                                      @EntryDetailTxID int,
                                	  @UID uniqueidentifier,
                                	  @NumberOfTickets int,
                                      @IssueDateTime datetime
                                )
                                AS
                                BEGIN
                                	DECLARE @LastTicketNumber int
                                	DECLARE @StartTicketNumber int
                                	DECLARE @EndTicketNumber int
                                	
                                	update ManualDrawTicketHeader set @LastTicketNumber = LastTicketNumber=LastTicketNumber+@NumberOfTickets where PromotionItemID=@PromotionItemID 
                                	
                                	SET @StartTicketNumber = @LastTicketNumber - @NumberOfTickets + 1
                                	SET @EndTicketNumber = @LastTicketNumber
                                	
                                	DECLARE @TranName VARCHAR(20);
                                	SELECT @TranName = 'MyTransaction';
                                	
                                	INSERT INTO ManualDrawTicket
                                	(
                                        UID,
                                	PromotionItemID, 
                                	EntryDetailTxID,
                                        IssueDateTime,
                                	StartTicketNumber, 
                                	EndTicketNumber,
                                        TicketCount,
                                	Cancelled,
                                	Won
                                	) 
									OUTPUT Inserted.ID
									VALUES
                                	(
                                        @UID
                                        ,@PromotionItemID
                                        ,@EntryDetailTxID
                                		,@IssueDateTime--[DateIssued]
                                		,@StartTicketNumber--[StartTicketNumber]
                                		,@EndTicketNumber--[EndTicketNumber]
                                        ,@NumberOfTickets--[TicketCount]
                                		,0--[Cancelled]
                                		,0--[Won]
                                	)
                                END;");

            // The script is executed as one command during Up, and ALTER fails if the procedure
            // does not already exist.
            Sql(sb5.ToString());
        }
        
        public override void Down()
        {
        }
    }
}
