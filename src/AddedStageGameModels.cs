/*
 * An Entity Framework 6 code-first migration that adds a schema for staged games and undoes it. Up
 * creates seven tables for a stage game, its periods and prizes, a dragon-pick configuration with
 * its prizes, and header and pick transaction records. It sets their primary keys, foreign keys
 * and indexes, then adds a nullable StageRoute column to dbo.Games. Down reverses this in a fixed
 * order: foreign keys first, then indexes, then the column and the tables. This partial class
 * pairs with its metadata half, which supplies the migration Id and the stored target model.
 */
namespace DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class AddedStageGameModels : DbMigration
    {
        public override void Up()
        {
            // Each row belongs to one StageGame through StageGameID, and the index covers that
            // foreign key column.
            CreateTable(
                "dbo.DragonPickConfig",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        StageGameID = c.Int(nullable: false),
                        ChanceHiddenProb = c.Int(nullable: false),
                        MinWinAndDoubleDice = c.Int(nullable: false),
                        MaxWinAndDoubleDice = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.StageGame", t => t.StageGameID)
                .Index(t => t.StageGameID);
            
            // Child rows of a DragonPickConfig, so one config can own many prize rows. GroupID
            // here is an int, while StageGamePrize uses a Guid GroupID.
            CreateTable(
                "dbo.DragonPickPrizes",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        DragonPickConfigID = c.Int(nullable: false),
                        GroupID = c.Int(nullable: false),
                        PrizeID = c.Int(nullable: false),
                        Multiplier = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.DragonPickConfig", t => t.DragonPickConfigID)
                .Index(t => t.DragonPickConfigID);
            
            // StageGame is the parent referenced by DragonPickConfig, StageGamePeriod and
            // StageGamePrize, and it points to dbo.Games through GameID. Title is required and
            // capped at 150 characters. URL is required with no length limit. RestrictedRoutes is
            // the only optional column.
            CreateTable(
                "dbo.StageGame",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        GameID = c.Int(nullable: false),
                        Title = c.String(nullable: false, maxLength: 150),
                        URL = c.String(nullable: false),
                        MinBetAmount = c.Int(nullable: false),
                        MaxBetAmount = c.Int(nullable: false),
                        GamesPerGroup = c.Int(nullable: false),
                        IsActive = c.Boolean(nullable: false),
                        RestrictedRoutes = c.String(),
                        IsPublishedAsJson = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.Games", t => t.GameID)
                .Index(t => t.GameID);
            
            // Both dates are required, but the schema has no check that EndDate comes after
            // StartDate.
            CreateTable(
                "dbo.StageGamePeriod",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        StageGameID = c.Int(nullable: false),
                        StartDate = c.DateTime(nullable: false),
                        EndDate = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.StageGame", t => t.StageGameID)
                .Index(t => t.StageGameID);
            
            // Price and Cost are decimal(18,2): up to 16 integer digits and two fractional digits.
            // Frequency, RemainFreq, the odds bounds, ExtraOdds, ExtraProb and DefaultGiveAway may
            // be null. IsDefault is a required int rather than a boolean.
            CreateTable(
                "dbo.StageGamePrize",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        StageGameID = c.Int(nullable: false),
                        GroupID = c.Guid(nullable: false),
                        GroupName = c.String(nullable: false, maxLength: 250),
                        Odds = c.Int(nullable: false),
                        Price = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Cost = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Frequency = c.Int(),
                        RemainFreq = c.Int(),
                        OddsMin = c.Int(),
                        OddsMax = c.Int(),
                        ExtraOdds = c.Int(),
                        IsDefault = c.Int(nullable: false),
                        ExtraProb = c.Int(),
                        DefaultGiveAway = c.Guid(),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.StageGame", t => t.StageGameID)
                .Index(t => t.StageGameID);
            
            // Each pick row hangs off a StageGameHeaderTx by its Guid. StageGamePrizeID is stored
            // with no foreign key or index, so the database does not check that the prize exists.
            CreateTable(
                "dbo.DragonPickTx",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        StageGameHeaderTxID = c.Guid(nullable: false),
                        StageGamePrizeID = c.Int(nullable: false),
                        ChosenSlot = c.Int(nullable: false),
                        IsDoubleAttempt = c.Int(nullable: false),
                        CreateDate = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.StageGameHeaderTx", t => t.StageGameHeaderTxID)
                .Index(t => t.StageGameHeaderTxID);
            
            // The key is a Guid without identity, so the inserting code must supply ID. No foreign
            // keys are declared, so StageGameID and UserID are not checked against other tables.
            CreateTable(
                "dbo.StageGameHeaderTx",
                c => new
                    {
                        ID = c.Guid(nullable: false),
                        StageGameID = c.Int(nullable: false),
                        UserID = c.Int(nullable: false),
                        IsWin = c.Boolean(nullable: false),
                        GameName = c.String(nullable: false),
                        CurrencyDescr = c.String(nullable: false),
                        CreateDate = c.DateTime(nullable: false),
                        SessionId = c.String(nullable: false),
                        OauthConsumerKey = c.String(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // The new column is nullable, so existing Games rows simply get NULL and need no
            // default value.
            AddColumn("dbo.Games", "StageRoute", c => c.String());
        }
        
        public override void Down()
        {
            // SQL Server will not drop a table that a foreign key still references, so every key
            // created in Up is removed before any DropTable.
            DropForeignKey("dbo.DragonPickTx", "StageGameHeaderTxID", "dbo.StageGameHeaderTx");
            DropForeignKey("dbo.StageGamePrize", "StageGameID", "dbo.StageGame");
            DropForeignKey("dbo.StageGamePeriod", "StageGameID", "dbo.StageGame");
            DropForeignKey("dbo.StageGame", "GameID", "dbo.Games");
            DropForeignKey("dbo.DragonPickConfig", "StageGameID", "dbo.StageGame");
            DropForeignKey("dbo.DragonPickPrizes", "DragonPickConfigID", "dbo.DragonPickConfig");
            // These calls match, one for one, the indexes that Up created on each foreign key
            // column.
            DropIndex("dbo.DragonPickTx", new[] { "StageGameHeaderTxID" });
            DropIndex("dbo.StageGamePrize", new[] { "StageGameID" });
            DropIndex("dbo.StageGamePeriod", new[] { "StageGameID" });
            DropIndex("dbo.StageGame", new[] { "GameID" });
            DropIndex("dbo.DragonPickPrizes", new[] { "DragonPickConfigID" });
            DropIndex("dbo.DragonPickConfig", new[] { "StageGameID" });
            // Dropping the column discards any StageRoute values written after Up ran.
            DropColumn("dbo.Games", "StageRoute");
            // With all foreign keys already gone, these drops can run in any order among
            // themselves.
            DropTable("dbo.StageGameHeaderTx");
            DropTable("dbo.DragonPickTx");
            DropTable("dbo.StageGamePrize");
            DropTable("dbo.StageGamePeriod");
            DropTable("dbo.StageGame");
            DropTable("dbo.DragonPickPrizes");
            DropTable("dbo.DragonPickConfig");
        }
    }
}
