/*
 * Schema migration that replaces the body of the stored procedure that issues electronic draw
 * tickets, sending the whole definition to the database as one SQL command. The procedure reserves
 * a contiguous block of ticket numbers by advancing a per-promotion counter on the header table.
 * It then records that block as a single ticket row and returns the new row's ID to the caller.
 * Down is empty, so rolling back leaves the altered procedure in place.
 */
namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    using System.Text;
    
    public partial class EDraw_SP_DrawTickets_Issue_PERF_FIX : DbMigration
    {
        public override void Up()
        {
            // The builder receives a single Append, so its text is exactly the script below.
            StringBuilder sb5 = new StringBuilder();
            // The UPDATE both increments LastTicketNumber and copies the new value into
            // @LastTicketNumber in one statement. For example, with a counter of 100 and 5
            // tickets, the counter becomes 105, Start is 105 - 5 + 1 = 101 and End is 105. If no
            // header row has the given PromotionItemID, the variable stays NULL, and so do both
            // bounds.
            sb5.Append(@"ALTER PROCEDURE [dbo].[SP_ElectronicDrawTickets_Issue]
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
                                END;");

            // Sql adds the script as one operation that runs when the migration is applied. ALTER
            // PROCEDURE requires the procedure to exist already.
            Sql(sb5.ToString());
        }
        
        public override void Down()
        {
        }
    }
}
