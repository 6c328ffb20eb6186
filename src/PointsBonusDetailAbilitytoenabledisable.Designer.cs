namespace DataAccess.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class PointsBonusDetailAbilitytoenabledisable : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(PointsBonusDetailAbilitytoenabledisable));
        
        string IMigrationMetadata.Id
        {
            get { return "202010011225569_PointsBonusDetail Ability to enable disable"; }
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
