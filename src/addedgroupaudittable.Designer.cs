namespace DataAccess.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class addedgroupaudittable : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(addedgroupaudittable));
        
        string IMigrationMetadata.Id
        {
            get { return "202109271254205_added group audit table"; }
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
