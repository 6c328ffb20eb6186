namespace DataAccess.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed partial class Addsignupandaniversary : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Addsignupandaniversary));
        
        string IMigrationMetadata.Id
        {
            get { return "202010051028220_Add sign up and aniversary"; }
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
