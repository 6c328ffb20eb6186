namespace DataAccess.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class addedPromotionitemarea : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(addedPromotionitemarea));
        
        string IMigrationMetadata.Id
        {
            get { return "202101060821375_added Promotion item area"; }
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
