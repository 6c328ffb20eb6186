/*
 * Entity Framework entity for one winning manual-draw ticket. It stores the config, draw, group,
 * prize and ticket IDs next to copies of the draw, group and prize names. It also holds the
 * transaction date, claim, payment, cancellation and deletion flags.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    /// <summary>
    /// The table name differs from the class name, so raw SQL has to use ManualDrawTicketWinner.
    /// </summary>
    [Table("ManualDrawTicketWinner")]
    public class ManualDrawWinner
    {
        public int ID { get; set; }
        public int ManualDrawConfigID { get; set; }
        public int DrawID { get; set; }
        public int GroupID { get; set; }
        public int PrizeID { get; set; }
        public int ManualDrawTicketID { get; set; }
        [Required]
        public string GlobalSerialNo { get; set; }
        [Required]
        public string PlatformSerialNo { get; set; }
        [Required]
        public string DrawName { get; set; }
        [Required]
        public string GroupName { get; set; }
        [Required]
        public string PrizeName { get; set; }
        public DateTime TransactionDate { get; set; }
        public bool Claimed { get; set; }
        public bool Paid { get; set; }
        /// <summary>
        /// Nullable, and not tied to Paid by any code in this class.
        /// </summary>
        public DateTime? PaidDate { get; set; }
        public bool IsCancelled { get; set; }
        public bool IsDeleted { get; set; }
        public string Comment { get; set; }
    }
}
