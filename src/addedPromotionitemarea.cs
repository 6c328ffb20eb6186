/*
 * Creates the dbo.PromotionItemArea table, keyed by an auto-incrementing ID, with one int Area per
 * row for a PromotionItemID; Down drops the table and its rows.
 */
namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class addedPromotionitemarea : DbMigration
    {
        public override void Up()
        {
            // PromotionItemID gets no index or foreign key here;
            // addedpromotionItemAreatoPromotionItem adds both.
            CreateTable(
                "dbo.PromotionItemArea",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Area = c.Int(nullable: false),
                        PromotionItemID = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        public override void Down()
        {
            DropTable("dbo.PromotionItemArea");
        }
    }
}
