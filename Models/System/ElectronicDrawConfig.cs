/*
 * Maps a row of the ElectronicDrawConfig table for one promotion item. CurrentCyclicNo is
 * nullable, so it can be unset whether CyclicTicketID is true or false.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("ElectronicDrawConfig")]
    public class ElectronicDrawConfig
    {
        public int ID { get; set; }
        public int PromotionItemID { get; set; }
        public bool CyclicTicketID { get; set; }
        public int? CurrentCyclicNo { get; set; }
        [ForeignKey("PromotionItemID")]
        public virtual PromotionItem PromotionItem { get; set; }
    }
}
