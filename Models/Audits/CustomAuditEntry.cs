/*
 * Extends the audit library's AuditEntry with a UserID column stored on each audit entry.
 */
using Z.EntityFramework.Plus;

namespace Models.Audits
{
    public class CustomAuditEntry : AuditEntry
    {
        public string UserID { get; set; }
    }
}
