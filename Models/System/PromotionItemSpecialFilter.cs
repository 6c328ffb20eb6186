/*
 * Entity for the PromotionItemSpecialFilter table. It holds restrictions for one PromotionItem on
 * time of day, weekday or weekend, average transaction value, anniversary and signup dates.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("PromotionItemSpecialFilter")]
    public class PromotionItemSpecialFilter
    {
        public int ID { get; set; }
        public int PromotionItemID { get; set; }
        public bool LimitToFirstTransactionOfDay { get; set; }
        /// <summary>
        /// Nullable ints, so either time-of-day bound can be left unset.
        /// </summary>
        public int? LimitTimeOfDayAllowedOnlyBefore { get; set; }
        public int? LimitTimeOfDayAllowedOnlyAfter { get; set; }
        public bool LimitAverageTransactionValue { get; set; }
        public int Count { get; set; }
        public bool MinimumAverageTransactionValue { get; set; }
        public bool LimitToWeekdaysOnly { get; set; }
        public bool LimitToWeekendsOnly { get; set; }
        public bool UseAniversary { get; set; }
        public int AniversaryDayType { get; set; }
        /// <summary>
        /// EF maps this property to a column named useSignup by default, keeping the lower-case
        /// first letter.
        /// </summary>
        public bool useSignup { get; set; }
        /// <summary>
        /// Both signup bounds are nullable, so either side of the window can be left empty.
        /// </summary>
        public DateTime? SignupStartDate { get; set; }
        public DateTime? SignupEndDate { get; set; }
        [ForeignKey("PromotionItemID")]
        public virtual PromotionItem PromotionItem { get; set; }
    }
}
