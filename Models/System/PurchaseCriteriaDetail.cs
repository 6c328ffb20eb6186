/*
 * Entity for the PurchaseCriteriaDetail table: under a PurchaseCriteriaHeader, an optional tier
 * and group, a minimum and maximum amount, an entry count and multiplier and cumulative flags.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("PurchaseCriteriaDetail")]
    public class PurchaseCriteriaDetail
    {
        public int ID { get; set; }
        public int PurchaseCriteriaHeaderID { get; set; }
        public int? TierID { get; set; }
        public int? GroupID { get; set; }
        public int MinimumAmount { get; set; }
        public int MaximumAmount { get; set; }
        public bool IsMultiplier { get; set; }
        public int Entries { get; set; }
        public bool IsCumulative { get; set; }
        /// <summary>
        /// A plain ID with no navigation property, as in the other criteria detail classes.
        /// </summary>
        public int PromotionItemPrizeID { get; set; }
        [ForeignKey("PurchaseCriteriaHeaderID")]
        public virtual PurchaseCriteriaHeader PurchaseCriteriaHeader { get; set; }
    }
}
