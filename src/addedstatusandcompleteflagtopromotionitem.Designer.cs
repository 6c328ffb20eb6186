namespace DataAccess.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class addedstatusandcompleteflagtopromotionitem : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(addedstatusandcompleteflagtopromotionitem));
        
        string IMigrationMetadata.Id
        {
            get { return "202108030704129_added status and complete flag to promotion item"; }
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
