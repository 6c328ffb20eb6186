/*
 * Entity for the Playlist table, holding a required name, a Duration and a Guid UID next to the
 * integer key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("Playlist")]
    public class Playlist
    {
        public int ID { get; set; }
        public Guid UID { get; set; }
        public int Duration { get; set; }
        [Required]
        public string Name { get; set; }
    }
}
