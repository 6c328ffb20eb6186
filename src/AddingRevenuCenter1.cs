/*
 * Removes OutletName from dbo.PurchaseCriteriaHeader on upgrade and adds it back as a required
 * string on rollback.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class AddingRevenuCenter1 : DbMigration
    {
        public override void Up()
        {
            DropColumn("dbo.PurchaseCriteriaHeader", "OutletName");
        }
        
        public override void Down()
        {
            // Values the column held earlier are not restored.
            AddColumn("dbo.PurchaseCriteriaHeader", "OutletName", c => c.String(nullable: false));
        }
    }
}
