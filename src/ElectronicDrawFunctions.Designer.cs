namespace DataAccess.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class ElectronicDrawFunctions : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(ElectronicDrawFunctions));
        
        string IMigrationMetadata.Id
        {
            get { return "202008311622191_Electronic Draw Functions"; }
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
