namespace DataAccess.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class removinglinksonpointscriteriadetail : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(removinglinksonpointscriteriadetail));
        
        string IMigrationMetadata.Id
        {
            get { return "202108061157093_removing links on points criteria detail"; }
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
