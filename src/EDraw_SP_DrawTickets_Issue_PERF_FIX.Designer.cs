namespace DataAccess.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class EDraw_SP_DrawTickets_Issue_PERF_FIX : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(EDraw_SP_DrawTickets_Issue_PERF_FIX));
        
        string IMigrationMetadata.Id
        {
            get { return "202212011020238_EDraw_SP_DrawTickets_Issue_PERF_FIX"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
