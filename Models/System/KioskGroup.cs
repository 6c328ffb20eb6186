/*
 * Maps a row of the KioskGroup table: a named group that kiosks join through KioskGroupLink rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("KioskGroup")]
    public class KioskGroup
    {
        public int ID { get; set; }
        [Required]
        public string Name { get; set; }
    }
}
