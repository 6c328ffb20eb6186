/*
 * Entity for the PickABoxTicket table. It records a ticket tied to an EntryDetailTx row, with
 * terminal, machine and user IDs, promotion program details and claim status.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("PickABoxTicket")]
    public class PickABoxTicket
    {
        public int ID { get; set; }
        public int EntryDetailTxID { get; set; }
        public int PromotionItemID { get; set; }
        public int TerminalID { get; set; }
        public int MachineID { get; set; }
        public int UserID { get; set; }
        /// <summary>
        /// Required with a 255-character limit, so EF rejects a save with a null or longer value.
        /// </summary>
        [Required, StringLength(255)]
        public string PromotionMechanicName { get; set; }
        [Required, StringLength(255)]
        public string GlobalUID { get; set; }
        public bool PrizeClaimed { get; set; }
        /// <summary>
        /// Nullable claim date, kept apart from the PrizeClaimed flag.
        /// </summary>
        public DateTime? DatePrizeClaimed { get; set; }
        [StringLength(255)]
        public string ProgramUID { get; set; }
        [Required, StringLength(255)]
        public string ProgramName { get; set; }
        public DateTime ProgramUpdatedTime { get; set; }
        [StringLength(255)]
        public string ProgramInfo { get; set; }
        public DateTime ProgramStartTime { get; set; }
        public DateTime? ProgramEndTime { get; set; }
        public bool IsPromoActive { get; set; }
        public DateTime DateTimeStamped { get; set; }
        /// <summary>
        /// PromotionItemID has no navigation property, unlike EntryDetailTxID, so EF treats it as a
        /// plain column with no declared relationship.
        /// </summary>
        [ForeignKey("EntryDetailTxID")]
        public virtual EntryDetailTx EntryDetailTx { get; set; }
    }
}
