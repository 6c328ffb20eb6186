namespace DataAccess.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class addedadditionaltypestocontributingcriteria : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(addedadditionaltypestocontributingcriteria));
        
        string IMigrationMetadata.Id
        {
            get { return "202207090732318_added additional types to contributing criteria"; }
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
