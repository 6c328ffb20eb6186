/*
 * Entity for the TicketTX table: a record with subject, description, status and creation date,
 * linked to an ASP.NET Identity user and a TicketType.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNet.Identity.EntityFramework;

namespace Models.Ticketing
{
    [Table("TicketTX")]
    public class TicketTX
    {
        public int ID { get; set; }
        /// <summary>
        /// Capped at 128 characters and nullable, with no Required attribute, so the User
        /// relationship is optional.
        /// </summary>
        [StringLength(128)]
        public string UserID { get; set; }
        public int TicketTypeID { get; set; }
        [Required]
        public string Subject { get; set; }
        public string Description { get; set; }
        public int Status { get; set; }
        public DateTime CreatedDate { get; set; }
        [ForeignKey("UserID")]
        public virtual IdentityUser User { get; set; }
        [ForeignKey("TicketTypeID")]
        public virtual TicketType TicketType { get; set; }
    }
}
