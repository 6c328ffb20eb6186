/*
 * Maps a row of the ManualDrawConfig table for one promotion item with a sales total and cyclic
 * ticket settings. ManualDrawGroup rows refer back here through ManualDrawConfigID.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("ManualDrawConfig")]
    public class ManualDrawConfig
    {
        public int ID { get; set; }
        public int PromotionItemID { get; set; }
        public int TotalSales { get; set; }
        public bool CyclicTicketID { get; set; }
        public int? CurrentCyclicNo { get; set; }
        [ForeignKey("PromotionItemID")]
        public virtual PromotionItem PromotionItem { get; set; }
    }
}
