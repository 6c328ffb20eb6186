/*
 * Adds three named indexes in Up and drops the same three by name in Down, so each method undoes
 * the other.
 */
namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Addingindexestogroupandentrytx : DbMigration
    {
        public override void Up()
        {
            CreateIndex("EntryHeaderTx", "AccountNumber", name: "EntryHeaderTx-AccountNumber");
            CreateIndex("EntryDetailTx", "EntryType", name: "EntryDetailTx-EntryType");
            // One composite index with StartDateTime as the leading column and EndDateTime second,
            // rather than two separate indexes.
            CreateIndex("PromotionItemPeriod", new[] { "StartDateTime", "EndDateTime" }, name: "PromotionItemPeriod-StartDateTime-EndDateTime");
        }
        
        public override void Down()
        {
            // Down drops each index by the explicit name given in Up, so renaming an index in Up
            // without changing it here breaks rollback.
            DropIndex("EntryHeaderTx", "EntryHeaderTx-AccountNumber");
            DropIndex("EntryDetailTx", "EntryDetailTx-EntryType");
            DropIndex("PromotionItemPeriod", "PromotionItemPeriod-StartDateTime-EndDateTime");
        }
    }
}
