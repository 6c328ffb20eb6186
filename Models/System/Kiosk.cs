/*
 * Maps a row of the Kiosk table. Name is required, and both Name and Description are capped at 50
 * characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("Kiosk")]
    public class Kiosk
    {
        public int ID { get; set; }
        public Guid UID { get; set; }
        [Required, StringLength(50)]
        public string Name { get; set; }
        [StringLength(50)]
        public string Description { get; set; }
        /// <summary>
        /// No area key property is declared, so Entity Framework adds the foreign key column for
        /// Area itself.
        /// </summary>
        public virtual Area Area { get; set; }
    }
}
