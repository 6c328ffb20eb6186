/*
 * Maps a row of the ManualDrawTicketHeader table holding a count of available tickets and a print
 * count.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("ManualDrawTicketHeader")]
    public class ManualDrawTicketHeader
    {
        public int ID { get; set; }
        public int AvailableTickets { get; set; }
        public int CountPrint { get; set; }
    }
}
