/*
 * Entity for the PromotionItem table, the row that many other promotion entities here reference by
 * PromotionItemID; it belongs to one Promotion and one Game through non-nullable foreign keys.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("PromotionItem")]
    public class PromotionItem
    {
        public int ID { get; set; }
        public int PromotionID { get; set; }
        public int GameID { get; set; }
        [Required, StringLength(250)]
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// Stored as a raw integer, with no enum mapping in this class.
        /// </summary>
        public int Status { get; set; }
        public bool Complete { get; set; }
        [ForeignKey("PromotionID")]
        public virtual Promotion Promotion { get; set; }
        [ForeignKey("GameID")]
        public virtual Game Game { get; set; }
    }
}
