/*
 * Maps a row of the PayFastTx table recording one payment attempt for a package by a user. It
 * holds the amount, item, quantity, int status code, callback addresses and the times the attempt
 * was created, completed or cancelled.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.Purchase
{
    [Table("PayFastTx")]
    public class PayFastTx
    {
        public int ID { get; set; }
        public Guid UID { get; set; }
        public int PackageID { get; set; }
        [Required]
        public string MerchantID { get; set; }
        public string MerchantKey { get; set; }
        public decimal Amount { get; set; }
        [Required]
        public string ItemName { get; set; }
        public int Quantity { get; set; }
        /// <summary>
        /// Status is a plain int, so the meaning of each code lies with the code that writes it.
        /// </summary>
        public int Status { get; set; }
        public DateTime CreatedDate { get; set; }
        /// <summary>
        /// Both end dates are nullable, so a row can hold neither, one or both of them.
        /// </summary>
        public DateTime? CompletedDate { get; set; }
        public DateTime? CancelledDate { get; set; }
        public string PaymentID { get; set; }
        public string Signature { get; set; }
        public string ReturnUrl { get; set; }
        public string CancelUrl { get; set; }
        public string NotifyUrl { get; set; }
        /// <summary>
        /// Required and capped at 128 characters, like an identity user key, but it is a plain
        /// column with no navigation property.
        /// </summary>
        [Required, StringLength(128)]
        public string UserID { get; set; }
    }
}
