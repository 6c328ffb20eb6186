/*
 * Schema migration that adds two optional integer columns to the contributing bonus criteria
 * header and drops them on rollback.
 */
namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class addedadditionaltypestocontributingcriteria : DbMigration
    {
        public override void Up()
        {
            // c.Int() with no arguments makes the column nullable, so existing rows get NULL.
            AddColumn("dbo.ContributingBonusCriteriaHeader", "ContributingEntryType", c => c.Int());
            AddColumn("dbo.ContributingBonusCriteriaHeader", "ContributingCriteriaType", c => c.Int());
        }
        
        public override void Down()
        {
            DropColumn("dbo.ContributingBonusCriteriaHeader", "ContributingCriteriaType");
            DropColumn("dbo.ContributingBonusCriteriaHeader", "ContributingEntryType");
        }
    }
}
