namespace DataAccess.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class Fixedlinksforscheduledbonus : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Fixedlinksforscheduledbonus));
        
        string IMigrationMetadata.Id
        {
            get { return "202010011520512_Fixed links for scheduled bonus"; }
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
