namespace DataAccess.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class addedinjectionfieldstopromotiontriggertx : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(addedinjectionfieldstopromotiontriggertx));
        
        string IMigrationMetadata.Id
        {
            get { return "202305101624100_added injection fields to promotion trigger tx"; }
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
