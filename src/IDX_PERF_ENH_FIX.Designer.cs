namespace DataAccess.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class IDX_PERF_ENH_FIX : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(IDX_PERF_ENH_FIX));
        
        string IMigrationMetadata.Id
        {
            get { return "202212011027125_IDX_PERF_ENH_FIX"; }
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
