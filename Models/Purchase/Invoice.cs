/*
 * Maps a row of the Invoice table, linked to the purchased package through PackageID and to the
 * identity user through User.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNet.Identity.EntityFramework;

namespace Models.Purchase
{
    [Table("Invoice")]
    public class Invoice
    {
        public int ID { get; set; }
        public int PackageID { get; set; }
        [Required]
        public string InvoiceNumber { get; set; }
        public decimal Amount { get; set; }
        public DateTime CreatedDate { get; set; }
        public bool IsPaid { get; set; }
        /// <summary>
        /// No user key property is declared, so Entity Framework adds the foreign key column for
        /// User itself.
        /// </summary>
        public virtual IdentityUser User { get; set; }
        [ForeignKey("PackageID")]
        public virtual Package Package { get; set; }
    }
}
