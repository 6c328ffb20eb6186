namespace DataAccess.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class Addingspecialdaytoentrydetail : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Addingspecialdaytoentrydetail));
        
        string IMigrationMetadata.Id
        {
            get { return "202010051605507_Adding special day to entry detail"; }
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
