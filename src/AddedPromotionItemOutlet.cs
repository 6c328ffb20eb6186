/*
 * Creates the PromotionItemOutlet table, which pairs a PromotionItemID with an MMSVendorID under
 * an identity key, and drops the table on rollback.
 */
namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class AddedPromotionItemOutlet : DbMigration
    {
        public override void Up()
        {
            // No foreign key is declared here; the link to PromotionItem is added by
            // AddedPromotionItemOutletlinktoPromotionItem.
            CreateTable(
                "dbo.PromotionItemOutlet",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        PromotionItemID = c.Int(nullable: false),
                        MMSVendorID = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        public override void Down()
        {
            DropTable("dbo.PromotionItemOutlet");
        }
    }
}
