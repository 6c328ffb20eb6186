/*
 * Adds a nullable integer GameType column to dbo.RuleTemplate; Down drops it.
 */
namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Addruletemplatepergame : DbMigration
    {
        public override void Up()
        {
            // Nullable by default, so existing templates start with null.
            AddColumn("dbo.RuleTemplate", "GameType", c => c.Int());
        }
        
        public override void Down()
        {
            DropColumn("dbo.RuleTemplate", "GameType");
        }
    }
}
