/*
 * Maps a named feature that Permission rows grant rights on; Name is required.
 */
using System.ComponentModel.DataAnnotations;

namespace Models.System
{
    public class Feature
    {
        public int ID { get; set; }
        [Required]
        public string Name { get; set; }
    }
}
