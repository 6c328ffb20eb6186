namespace DataAccess.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class removedtierandgrouplinksfrompromotionitemcriterias : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(removedtierandgrouplinksfrompromotionitemcriterias));
        
        string IMigrationMetadata.Id
        {
            get { return "202108061255055_removed tier and group links from promotion item criterias"; }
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
