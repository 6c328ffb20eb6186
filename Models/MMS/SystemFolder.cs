/*
 * Maps a row of the SystemFolder table, carrying a Guid UID beside the int key ID; Name and Path
 * are both required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.MMS
{
    [Table("SystemFolder")]
    public class SystemFolder
    {
        public int ID { get; set; }
        public Guid UID { get; set; }
        [Required]
        public string Name { get; set; }
        [Required]
        public string Path { get; set; }
        public bool IsSystem { get; set; }
    }
}
