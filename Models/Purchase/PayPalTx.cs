/*
 * Maps a row of the PayPalTx table: a payment record for a package by a user, carrying the
 * required PaymentID and an optional PayerID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.Purchase
{
    [Table("PayPalTx")]
    public class PayPalTx
    {
        public int ID { get; set; }
        public int PackageID { get; set; }
        [Required]
        public string PaymentID { get; set; }
        public string PayerID { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// Status is a string here, unlike the int Status of PayFastTx.
        /// </summary>
        public string Status { get; set; }
        public DateTime CreatedDate { get; set; }
        [Required, StringLength(128)]
        public string UserID { get; set; }
    }
}
