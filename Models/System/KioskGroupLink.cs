/*
 * Maps a row of the KioskGroupLink table joining one kiosk to one kiosk group, with navigation
 * properties to both ends.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("KioskGroupLink")]
    public class KioskGroupLink
    {
        public int ID { get; set; }
        public int KioskGroupID { get; set; }
        public int KioskID { get; set; }
        [ForeignKey("KioskID")]
        public virtual Kiosk Kiosk { get; set; }
        [ForeignKey("KioskGroupID")]
        public virtual KioskGroup KioskGroup { get; set; }
    }
}
