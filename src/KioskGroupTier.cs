/*
 * Creates a KioskGroupTier table that pairs a kiosked group ID with a kiosked tier ID under an
 * identity primary key, and drops it again on rollback.
 */
namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class KioskGroupTier : DbMigration
    {
        public override void Up()
        {
            // No foreign key or index is declared on either ID column, so the database does not
            // check that the referenced rows exist.
            CreateTable(
                "dbo.KioskGroupTier",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        KioskedGroupID = c.Int(nullable: false),
                        KioskedTierID = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        public override void Down()
        {
            // Dropping the table discards every stored pairing.
            DropTable("dbo.KioskGroupTier");
        }
    }
}
