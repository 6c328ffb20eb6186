/*
 * Entity for the RuleTemplate table: a required name of up to 150 characters, a Rules string and
 * an optional GameType integer.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("RuleTemplate")]
    public class RuleTemplate
    {
        public int ID { get; set; }
        [Required, StringLength(150)]
        public string Name { get; set; }
        public string Rules { get; set; }
        public int? GameType { get; set; }
    }
}
