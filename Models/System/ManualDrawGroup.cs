/*
 * Maps a named group under one manual draw configuration, with Name required. ManualDrawPrize rows
 * refer back here through ManualDrawGroupID.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("ManualDrawGroup")]
    public class ManualDrawGroup
    {
        public int ID { get; set; }
        public int ManualDrawConfigID { get; set; }
        [Required]
        public string Name { get; set; }
        [ForeignKey("ManualDrawConfigID")]
        public virtual ManualDrawConfig ManualDrawConfig { get; set; }
    }
}
