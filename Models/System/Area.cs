/*
 * Maps a row of the Area table: a named place with an int key and a Guid UID. Name is required and
 * at most 150 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("Area")]
    public class Area
    {
        public int ID { get; set; }
        public Guid UID { get; set; }
        [Required, StringLength(150)]
        public string Name { get; set; }
    }
}
