namespace DataAccess.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class Addcontributingpromoitemtoentrydetail : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Addcontributingpromoitemtoentrydetail));
        
        string IMigrationMetadata.Id
        {
            get { return "202010021144203_Add contributing promo item to entry detail"; }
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
