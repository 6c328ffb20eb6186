namespace DataAccess.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class Add_dynamic_groups : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Add_dynamic_groups));
        
        string IMigrationMetadata.Id
        {
            get { return "202012030945069_Add_dynamic_groups"; }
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
