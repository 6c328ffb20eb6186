namespace DataAccess.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class Addingspecialfilters : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Addingspecialfilters));
        
        string IMigrationMetadata.Id
        {
            get { return "202010050731196_Adding special filters"; }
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
