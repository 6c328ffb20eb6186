namespace DataAccess.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class addedtogglestokioskmoreitem : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(addedtogglestokioskmoreitem));
        
        string IMigrationMetadata.Id
        {
            get { return "202107071112485_added toggles to kiosk more item"; }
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
