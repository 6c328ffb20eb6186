using System.CodeDom.Compiler;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Resources;

namespace DataAccess.Migrations
{
    [GeneratedCode("EntityFramework.Migrations", "6.4.4")]
    public sealed class AddedLinkBetweenDiceAPrizeConfigAndPrize : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(AddedLinkBetweenDiceAPrizeConfigAndPrize));

        string IMigrationMetadata.Id
        {
            get { return "202009011039183_AddedLinkBetweenDiceAPrizeConfigAndPrize"; }
        }

        string IMigrationMetadata.Source
        {
            get { return null; }
        }

        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        public override void Up()
        {
            DropForeignKey("dbo.DiceAPrizePrize", "DiceAPrizeConfig_ID", "dbo.DiceAPrizeConfig");
            DropIndex("dbo.DiceAPrizePrize", new[] { "DiceAPrizeConfig_ID" });
            RenameColumn(table: "dbo.DiceAPrizePrize", name: "DiceAPrizeConfig_ID", newName: "DiceAPrizeConfigID");
            AlterColumn("dbo.DiceAPrizePrize", "DiceAPrizeConfigID", c => c.Int(nullable: false));
            CreateIndex("dbo.DiceAPrizePrize", "DiceAPrizeConfigID");
            AddForeignKey("dbo.DiceAPrizePrize", "DiceAPrizeConfigID", "dbo.DiceAPrizeConfig", "ID", cascadeDelete: true);
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.DiceAPrizePrize", "DiceAPrizeConfigID", "dbo.DiceAPrizeConfig");
            DropIndex("dbo.DiceAPrizePrize", new[] { "DiceAPrizeConfigID" });
            AlterColumn("dbo.DiceAPrizePrize", "DiceAPrizeConfigID", c => c.Int());
            RenameColumn(table: "dbo.DiceAPrizePrize", name: "DiceAPrizeConfigID", newName: "DiceAPrizeConfig_ID");
            CreateIndex("dbo.DiceAPrizePrize", "DiceAPrizeConfig_ID");
            AddForeignKey("dbo.DiceAPrizePrize", "DiceAPrizeConfig_ID", "dbo.DiceAPrizeConfig", "ID");
        }
    }
}
