// Stand-in for Z.EntityFramework.Plus.EF6 (its Audit feature), written for this project from its
// callers; it holds only the members the project uses.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.EntityFramework.Plus
{
    /// <summary>What happened to an audited entity. Stored as an int.</summary>
    public enum AuditEntryState
    {
        Added = 0,
        Modified = 1,
        Deleted = 2,
    }

    /// <summary>
    /// One audited entity change (dbo.AuditEntries). A host that derives from it gets EF's
    /// table-per-hierarchy mapping, with a Discriminator column. Property order is the column order.
    /// </summary>
    [Table("AuditEntries")]
    public class AuditEntry
    {
        public AuditEntry()
        {
            Properties = new List<AuditEntryProperty>();
        }

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int AuditEntryID { get; set; }

        [StringLength(255)]
        public string EntitySetName { get; set; }

        [StringLength(255)]
        public string EntityTypeName { get; set; }

        public AuditEntryState State { get; set; }

        [StringLength(255)]
        public string StateName { get; set; }

        [StringLength(255)]
        public string CreatedBy { get; set; }

        public DateTime CreatedDate { get; set; }

        public List<AuditEntryProperty> Properties { get; set; }
    }

    /// <summary>One property value of an audited change (dbo.AuditEntryProperties).</summary>
    [Table("AuditEntryProperties")]
    public class AuditEntryProperty
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int AuditEntryPropertyID { get; set; }

        public int AuditEntryID { get; set; }

        [ForeignKey("AuditEntryID")]
        public AuditEntry Parent { get; set; }

        [StringLength(255)]
        public string RelationName { get; set; }

        [StringLength(255)]
        public string PropertyName { get; set; }

        public string OldValue { get; set; }

        public string NewValue { get; set; }
    }
}
