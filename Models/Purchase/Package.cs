/*
 * Maps a row of the Package table: a named offer with a token count, a price, a currency and a
 * number of valid days. Name and Currency are required; Description may be null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.Purchase
{
    [Table("Package")]
    public class Package
    {
        public int ID { get; set; }
        [Required]
        public string Name { get; set; }
        public string Description { get; set; }
        public int Tokens { get; set; }
        public int Price { get; set; }
        public int ValidDays { get; set; }
        [Required]
        public string Currency { get; set; }
    }
}
