/*
 * Creates a stored procedure that reserves a block of consecutive ticket numbers for a promotion
 * item and records them as one ManualDrawTicket row, and drops it on rollback. The running counter
 * is ManualDrawTicketHeader.LastTicketNumber, so a header row for the item must already exist.
 */
namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    using System.Text;
    
    public partial class ManualDrawStoredProcs : DbMigration
    {
        public override void Up()
        {
            // The UPDATE raises LastTicketNumber and captures the new value in @LastTicketNumber
            // in one statement, and the block is worked out backwards from it: last 100 plus 5
            // tickets stores 105, giving start 101 and end 105. If no header row matches,
            // @LastTicketNumber stays NULL and so do the start and end numbers inserted.
            StringBuilder sb1 = new StringBuilder();
            sb1.Append(
                @"CREATE PROCEDURE [dbo].[SP_ManualDrawTickets_Issue]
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
                                END");

            // When run, the procedure returns the new row's ID to the caller through OUTPUT
            // Inserted.ID. The row starts with Cancelled and Won at 0, which
            // fn_ManualDraw_GetTickets needs in order to list its tickets.
            Sql(sb1.ToString());
        }
        
        public override void Down()
        {
            Sql("DROP PROCEDURE [dbo].[SP_ManualDrawTickets_Issue] ");
        }
    }
}
