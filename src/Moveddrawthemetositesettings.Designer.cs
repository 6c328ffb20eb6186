namespace DataAccess.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class Moveddrawthemetositesettings : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Moveddrawthemetositesettings));
        
        string IMigrationMetadata.Id
        {
            get { return "202207070637324_Moved draw theme to site settings"; }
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
