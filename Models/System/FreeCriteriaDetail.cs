/*
 * Maps one row under a FreeCriteriaHeader giving an entry count, optionally tied to a tier or a
 * group through nullable int IDs that have no navigation properties.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Models.System
{
    [Table("FreeCriteriaDetail")]
    public class FreeCriteriaDetail
    {
        public int ID { get; set; }
        public int FreeCriteriaHeaderID { get; set; }
        public int? TierID { get; set; }
        public int? GroupID { get; set; }
        public int Entries { get; set; }
        [ForeignKey("FreeCriteriaHeaderID")]
        public virtual FreeCriteriaHeader FreeCriteriaHeader { get; set; }
    }
}
