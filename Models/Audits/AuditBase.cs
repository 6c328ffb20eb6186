namespace Models.Audits
{
    /// <summary>
    /// The user a context audits its saves for; not a table.
    /// </summary>
    public class AuditBase
    {
        public string UserID { get; set; }
        public string EmailAddress { get; set; }
    }
}
