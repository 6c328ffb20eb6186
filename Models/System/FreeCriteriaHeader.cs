/*
 * Maps a row of the FreeCriteriaHeader table for one promotion item with two flags. Its
 * FreeCriteriaDetail rows refer back here through FreeCriteriaHeaderID.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("FreeCriteriaHeader")]
    public class FreeCriteriaHeader
    {
        public int ID { get; set; }
        public int PromotionItemID { get; set; }
        public bool IsDaily { get; set; }
        public bool IsOncePerUser { get; set; }
        [ForeignKey("PromotionItemID")]
        public virtual PromotionItem PromotionItem { get; set; }
    }
}
