namespace DataAccess.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class addedcanredeematoutletflagtopromotionitemdetail : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(addedcanredeematoutletflagtopromotionitemdetail));
        
        string IMigrationMetadata.Id
        {
            get { return "202108200948479_added can redeem at outlet flag to promotion item detail"; }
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
