namespace DataAccess.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class ManualDrawStoredProcs : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(ManualDrawStoredProcs));
        
        string IMigrationMetadata.Id
        {
            get { return "202009030819559_ManualDrawStoredProcs"; }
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
