namespace DataAccess.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class Addingspecialdaybonustopromoconfig : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Addingspecialdaybonustopromoconfig));
        
        string IMigrationMetadata.Id
        {
            get { return "202010051338402_Adding special day bonus to promo config"; }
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
