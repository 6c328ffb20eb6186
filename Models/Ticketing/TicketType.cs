/*
 * Entity for the TicketType table: a required name and an optional description that TicketTX rows
 * reference by TicketTypeID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.Ticketing
{
    [Table("TicketType")]
    public class TicketType
    {
        public int ID { get; set; }
        [Required]
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
