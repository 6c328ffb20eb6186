/*
 * Adds, and on rollback removes, a stored procedure that issues a consecutive block of draw ticket
 * numbers for one promotion item. It advances a per-item counter in ElectronicDrawTicketHeader,
 * then records the claimed range as a new ElectronicDrawTicket row and returns that row's ID.
 */
namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    using System.Text;

    public sealed partial class ElectronicDrawStoredProcs
        : DbMigration
    {
        public override void Up()
        {
            StringBuilder sb = new StringBuilder();
            // The UPDATE writes the incremented LastTicketNumber to the column and to
            // @LastTicketNumber in one statement, so the new value comes from the same write and
            // not from a separate SELECT. The block is the last n numbers up to that value: a
            // counter of 100 with @NumberOfTickets 5 becomes 105, giving start 101 and end 105.
            // With no header row for the item, the variable stays NULL and so do both ends. The
            // row is stored with Cancelled and Won set to 0, and OUTPUT Inserted.ID returns its
            // new ID as a result set.
            sb.Append(@"CREATE PROCEDURE [dbo].[SP_ElectronicDrawTickets_Issue]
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
                                	
                                	update ElectronicDrawTicketHeader set @LastTicketNumber = LastTicketNumber=LastTicketNumber+@NumberOfTickets where PromotionItemID=@PromotionItemID 
                                	
                                	SET @StartTicketNumber = @LastTicketNumber - @NumberOfTickets + 1
                                	SET @EndTicketNumber = @LastTicketNumber
                                	
                                	DECLARE @TranName VARCHAR(20);
                                	SELECT @TranName = 'MyTransaction';
                                	
                                	INSERT INTO ElectronicDrawTicket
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
            // Runs the procedure text as one batch, since CREATE PROCEDURE must be the only
            // statement in its batch.
            Sql(sb.ToString());
        }
        
        public override void Down()
        {
            Sql(@"DROP PROCEDURE [dbo].[SP_ElectronicDrawTickets_Issue] ");
        }
    }
}
