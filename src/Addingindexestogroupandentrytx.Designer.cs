namespace DataAccess.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class Addingindexestogroupandentrytx : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Addingindexestogroupandentrytx));
        
        string IMigrationMetadata.Id
        {
            get { return "202108161502091_Adding indexes to group and entry tx"; }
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
