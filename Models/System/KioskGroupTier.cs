/*
 * Maps a row of the KioskGroupTier table pairing two int IDs, with no foreign key attribute or
 * navigation property declared.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("KioskGroupTier")]
    public class KioskGroupTier
    {
        public int ID { get; set; }
        public int KioskedGroupID { get; set; }
        public int KioskedTierID { get; set; }
    }
}
