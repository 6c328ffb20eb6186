namespace DataAccess.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class ManualDraw_SP_DrawTickets_Issue_PERF_FIX : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(ManualDraw_SP_DrawTickets_Issue_PERF_FIX));
        
        string IMigrationMetadata.Id
        {
            get { return "202212011127265_ManualDraw_SP_DrawTickets_Issue_PERF_FIX"; }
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
