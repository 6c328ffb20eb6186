/*
 * Maps a named group under one electronic draw configuration. Prizes point back to the group
 * through ElectronicDrawPrize.ElectronicDrawGroupID, and Name is required.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("ElectronicDrawGroup")]
    public class ElectronicDrawGroup
    {
        public int ID { get; set; }
        public int ElectronicDrawConfigID { get; set; }
        [Required]
        public string Name { get; set; }
        [ForeignKey("ElectronicDrawConfigID")]
        public virtual ElectronicDrawConfig ElectronicDrawConfig { get; set; }
    }
}
