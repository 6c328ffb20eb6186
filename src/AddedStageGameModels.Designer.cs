namespace DataAccess.Migrations {
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class AddedStageGameModels : IMigrationMetadata {
        private readonly ResourceManager Resources = new ResourceManager(typeof(AddedStageGameModels));
        
        string IMigrationMetadata.Id {
            get { return "202011251024257_Added Stage Game Models"; }
        }
        
        string IMigrationMetadata.Source {
            get { return null; }
        }
        
        string IMigrationMetadata.Target {
            get { return Resources.GetString("Target"); }
        }
    }
}
