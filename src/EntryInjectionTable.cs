/*
 * Defines a schema migration that creates the dbo.EntryInjection table when applied and drops it
 * when rolled back. Up and Down are run by the Entity Framework migrations runner, which orders
 * this migration by the Id in its designer half.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class EntryInjectionTable : DbMigration
    {
        public override void Up()
        {
            // ID is an identity primary key. PromotionItemID and CreatedByID are plain integer
            // columns with no foreign key or index, so the database does not check them against
            // other tables.
            CreateTable(
                "dbo.EntryInjection",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        InjectionNumber = c.String(nullable: false),
                        PromotionItemID = c.Int(nullable: false),
                        IsEntered = c.DateTime(nullable: false),
                        RemarksEntry = c.String(nullable: false),
                        TotalEntries = c.Int(nullable: false),
                        CreatedByID = c.Int(nullable: false),
                        IsActive = c.Boolean(nullable: false),
                        UpdatedOn = c.DateTime(),
                        EnteredBy = c.String(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        /// <summary>
        /// Reverses Up by dropping the whole table, together with any rows it holds.
        /// </summary>
        public override void Down()
        {
            DropTable("dbo.EntryInjection");
        }
    }
}
