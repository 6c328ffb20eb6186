/*
 * Builds and removes the database schema as an Entity Framework 6 code-first migration. Up creates
 * the tables with CreateTable and chains a primary key onto each, plus foreign keys and indexes
 * where needed. Down removes them in three passes: first the foreign keys, then the indexes, then
 * the tables. The column lists come either from inline anonymous types or from a TableColumns
 * instance whose helpers return the private records at the end of the class. The migrations runner
 * reads the explicitly implemented IMigrationMetadata members to identify this migration and to
 * load the model snapshot stored in the class's resources.
 */
namespace DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    public sealed partial class Initial : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// ResourceManager(typeof(Initial)) looks for the resource set named after the class's full
        /// name, DataAccess.Migrations.Initial. Only the Target getter reads from it, so the
        /// resource lookup happens only when the runner asks for Target.
        /// </summary>
        private readonly ResourceManager Resources = new ResourceManager(typeof(Initial));
        
        /// <summary>
        /// The migrations runner orders migrations by this id and stores it in the database's
        /// migration history once Up has run. A database whose history already holds this id does
        /// not run Up again. If the string changes, the runner sees an unapplied migration and
        /// tries to create all the tables a second time.
        /// </summary>
        string IMigrationMetadata.Id
        {
            get { return "202008311603070_Initial"; }
        }
        
        /// <summary>
        /// Returning null means the migration supplies no model snapshot for the state before it.
        /// Target is the only snapshot the runner gets.
        /// </summary>
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        /// <summary>
        /// Reads the string resource named Target, which holds the serialized model. The runner
        /// compares that model with the model built from the current code to decide whether the
        /// schema is up to date. GetString returns null if the resource set exists but has no entry
        /// of that name. It throws MissingManifestResourceException if no resource set for this
        /// class can be found.
        /// </summary>
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        /// <summary>
        /// Creates every table that Down drops, principal tables first, with the keys, foreign keys
        /// and indexes that Down drops. The helpers in TableColumns build the columns of
        /// the tables they are named after.
        /// </summary>
        public override void Up()
        {
            // One TableColumns instance is created per run of Up. Each of its members is passed to
            // CreateTable in the place of a column lambda, so each member must have the delegate
            // type CreateTable accepts: a function from the column builder to an object whose
            // public properties are the columns.
            var columns = new TableColumns();
            // The ID lambda here, and in each PrimaryKey call below, refers to a property of the
            // object the column builder returns. If the helper's holder has no property with that
            // name, the code does not compile. Tier has no foreign keys of its own, and later
            // detail tables point at it without cascading.
            CreateTable(
                "dbo.Tier",
                columns.TierColumns)
                .PrimaryKey(t => t.ID);

            // PointsType is referenced with cascadeDelete by both criteria header tables. Deleting
            // a points type therefore deletes the headers that use it, and the cascades continue
            // from those headers into their detail rows.
            CreateTable(
                "dbo.PointsType",
                columns.PointsTypeColumns)
                .PrimaryKey(t => t.ID);

            // The key here is AuditEntryID rather than ID, because the column holder names the
            // column that way. The PrimaryKey lambda has to use the same name.
            CreateTable(
                "dbo.AuditEntries",
                columns.AuditEntryColumns)
                .PrimaryKey(t => t.AuditEntryID);

            // With cascadeDelete, deleting a row in dbo.AuditEntries deletes its rows here too.
            // The index on AuditEntryID serves lookups from an entry to its properties and the
            // checks that the cascade makes.
            CreateTable(
                "dbo.AuditEntryProperties",
                columns.AuditEntryPropertyColumns)
                .PrimaryKey(t => t.AuditEntryPropertyID)
                .ForeignKey("dbo.AuditEntries", t => t.AuditEntryID, cascadeDelete: true)
                .Index(t => t.AuditEntryID);

            // UID is a non-nullable Guid column with no default, so every insert has to supply a
            // value. Name is limited to 250 characters and cannot be null. Description has no
            // length and is nullable, which EF6 maps to nvarchar(max). Nothing here ties StartDate
            // to EndDate, so the database accepts an end date earlier than the start date.
            CreateTable(
                "dbo.Promotion",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        UID = c.Guid(nullable: false),
                        Name = c.String(nullable: false, maxLength: 250),
                        Description = c.String(),
                        StartDate = c.DateTime(nullable: false),
                        EndDate = c.DateTime(nullable: false),
                        IsActive = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ID);

            // Type is a non-nullable int with no constraint on its range, so any integer is
            // accepted. Route and Description are nullable strings of unlimited length.
            CreateTable(
                "dbo.Games",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false),
                        Description = c.String(),
                        Route = c.String(),
                        Type = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID);

            // PromotionItem is the hub for most of the tables below. Each foreign key to it
            // cascades, so deleting a Promotion deletes its items. For example, deleting Promotion
            // 5 removes its PromotionItem rows, then the EntryHeaderTx rows of those items, then
            // their EntryDetailTx rows, and then the VoucherTicket rows of those details. Deleting
            // a Games row cascades into PromotionItem the same way.
            CreateTable(
                "dbo.PromotionItem",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        PromotionID = c.Int(nullable: false),
                        GameID = c.Int(nullable: false),
                        Name = c.String(nullable: false, maxLength: 250),
                        Description = c.String(),
                        IsActive = c.Boolean(nullable: false),
                        CreatedDate = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.Promotion", t => t.PromotionID, cascadeDelete: true)
                .ForeignKey("dbo.Games", t => t.GameID, cascadeDelete: true)
                .Index(t => t.PromotionID)
                .Index(t => t.GameID);

            // Each config row belongs to one PromotionItem and is removed along with it.
            CreateTable(
                "dbo.DiceAPrizeConfig",
                columns.DiceAPrizeConfigColumns)
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.PromotionItem", t => t.PromotionItemID, cascadeDelete: true)
                .Index(t => t.PromotionItemID);

            // This foreign key has no cascadeDelete. A DiceAPrizeConfig row that still has prize
            // rows here cannot be deleted. The same applies when the deletion comes as a cascade
            // from PromotionItem: deleting the item then fails as a whole, and the prize rows have
            // to be removed first.
            CreateTable(
                "dbo.DiceAPrizePrize",
                columns.DiceAPrizePrizeColumns)
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.DiceAPrizeConfig", t => t.DiceAPrizeConfig_ID)
                .Index(t => t.DiceAPrizeConfig_ID);

            // AccountNumber is a required string of unlimited length, stored without a foreign
            // key. TotalEntries is a plain int, and nothing in the schema checks it against the
            // sum of the detail rows' Entries.
            CreateTable(
                "dbo.EntryHeaderTx",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        PromotionItemID = c.Int(nullable: false),
                        AccountNumber = c.String(nullable: false),
                        TransactionDate = c.DateTime(nullable: false),
                        TotalEntries = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.PromotionItem", t => t.PromotionItemID, cascadeDelete: true)
                .Index(t => t.PromotionItemID);

            // PromotionItemPrizeID is declared with c.Int() and no arguments, so it is nullable.
            // It has no foreign key, so the database does not check its value against
            // dbo.PromotionItemPrize. Detail rows cascade from their header.
            CreateTable(
                "dbo.EntryDetailTx",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        EntryHeaderTxID = c.Int(nullable: false),
                        PromotionItemPrizeID = c.Int(),
                        EntryType = c.Int(nullable: false),
                        Entries = c.Int(nullable: false),
                        CreatedDate = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.EntryHeaderTx", t => t.EntryHeaderTxID, cascadeDelete: true)
                .Index(t => t.EntryHeaderTxID);

            // Each ticket hangs off two parents, and both links cascade. Deleting either the
            // PromotionItem or the EntryDetailTx row that a ticket refers to deletes the ticket.
            CreateTable(
                "dbo.VoucherTicket",
                columns.VoucherTicketColumns)
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.PromotionItem", t => t.PromotionItemID, cascadeDelete: true)
                .ForeignKey("dbo.EntryDetailTx", t => t.EntryDetailTxID, cascadeDelete: true)
                .Index(t => t.PromotionItemID)
                .Index(t => t.EntryDetailTxID);

            // The electronic draw tables form a chain: config, then group, then prize. Each link
            // cascades, so deleting a PromotionItem removes its draw config, that config's groups,
            // and the prizes in those groups.
            CreateTable(
                "dbo.ElectronicDrawConfig",
                columns.ElectronicDrawConfigColumns)
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.PromotionItem", t => t.PromotionItemID, cascadeDelete: true)
                .Index(t => t.PromotionItemID);

            // ElectronicDrawConfigID is the name that the helper's column holder and the foreign
            // key lambda share.
            CreateTable(
                "dbo.ElectronicDrawGroup",
                columns.ElectronicDrawGroupColumns)
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.ElectronicDrawConfig", t => t.ElectronicDrawConfigID, cascadeDelete: true)
                .Index(t => t.ElectronicDrawConfigID);

            // The prize rows sit at the bottom of the draw chain and are removed whenever their
            // group is removed.
            CreateTable(
                "dbo.ElectronicDrawPrize",
                columns.ElectronicDrawPrizeColumns)
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.ElectronicDrawGroup", t => t.ElectronicDrawGroupID, cascadeDelete: true)
                .Index(t => t.ElectronicDrawGroupID);

            // FreeCriteriaHeader has the same cascade from PromotionItem as the other criteria
            // headers.
            CreateTable(
                "dbo.FreeCriteriaHeader",
                columns.FreeCriteriaHeaderColumns)
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.PromotionItem", t => t.PromotionItemID, cascadeDelete: true)
                .Index(t => t.PromotionItemID);

            // This header depends on both PromotionItem and PointsType, and both links cascade. A
            // row is removed when either parent is removed.
            CreateTable(
                "dbo.PointsCriteriaHeader",
                columns.PointsCriteriaHeaderColumns)
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.PromotionItem", t => t.PromotionItemID, cascadeDelete: true)
                .ForeignKey("dbo.PointsType", t => t.PointsTypeID, cascadeDelete: true)
                .Index(t => t.PromotionItemID)
                .Index(t => t.PointsTypeID);

            // Group rows are referenced by several detail tables without cascade. They are also
            // referenced by dbo.GroupMember with cascade. Deleting a group removes its members,
            // but the delete is refused while any criteria detail or participant row still points
            // at the group.
            CreateTable(
                "dbo.Group",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        UID = c.Guid(nullable: false),
                        Name = c.String(nullable: false, maxLength: 150),
                        Description = c.String(),
                        IsActive = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ID);

            // Only the header link cascades. TierID and GroupID point at dbo.Tier and dbo.Group
            // with the default of no cascade, so deleting a tier or group that a detail row uses
            // is rejected by the database rather than removing the detail.
            CreateTable(
                "dbo.PointsCriteriaDetail",
                columns.PointsCriteriaDetailColumns)
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.PointsCriteriaHeader", t => t.PointsCriteriaHeaderID, cascadeDelete: true)
                .ForeignKey("dbo.Tier", t => t.TierID)
                .ForeignKey("dbo.Group", t => t.GroupID)
                .Index(t => t.PointsCriteriaHeaderID)
                .Index(t => t.TierID)
                .Index(t => t.GroupID);

            // Area, Playlist and RegisteredPrinter get only a primary key here. Later tables
            // (Kiosk and KioskAssignedPlaylist) point at the first two.
            CreateTable(
                "dbo.Area",
                columns.AreaColumns)
                .PrimaryKey(t => t.ID);

            CreateTable(
                "dbo.Playlist",
                columns.PlaylistColumns)
                .PrimaryKey(t => t.ID);

            CreateTable(
                "dbo.RegisteredPrinter",
                columns.RegisteredPrinterColumns)
                .PrimaryKey(t => t.ID);

            // This header has the same two cascading parents as PointsCriteriaHeader:
            // PromotionItem and PointsType.
            CreateTable(
                "dbo.PurchaseCriteriaHeader",
                columns.PurchaseCriteriaHeaderColumns)
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.PromotionItem", t => t.PromotionItemID, cascadeDelete: true)
                .ForeignKey("dbo.PointsType", t => t.PointsTypeID, cascadeDelete: true)
                .Index(t => t.PromotionItemID)
                .Index(t => t.PointsTypeID);

            // This follows the same pattern as the points detail table: the header link cascades,
            // while the Tier and Group links block deletion of a tier or group that is still in
            // use.
            CreateTable(
                "dbo.PurchaseCriteriaDetail",
                columns.PurchaseCriteriaDetailColumns)
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.PurchaseCriteriaHeader", t => t.PurchaseCriteriaHeaderID, cascadeDelete: true)
                .ForeignKey("dbo.Tier", t => t.TierID)
                .ForeignKey("dbo.Group", t => t.GroupID)
                .Index(t => t.PurchaseCriteriaHeaderID)
                .Index(t => t.TierID)
                .Index(t => t.GroupID);

            // SystemFolder has only a primary key. dbo.FolderFile stores a SystemFolderID but
            // declares no foreign key to this table, so the database does not check that value.
            CreateTable(
                "dbo.SystemFolder",
                columns.SystemFolderColumns)
                .PrimaryKey(t => t.ID);

            // Media and detail rows for a promotion item are removed when the item is deleted.
            CreateTable(
                "dbo.PromotionItemMedia",
                columns.PromotionItemMediaColumns)
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.PromotionItem", t => t.PromotionItemID, cascadeDelete: true)
                .Index(t => t.PromotionItemID);

            CreateTable(
                "dbo.PromotionItemDetail",
                columns.PromotionItemDetailColumns)
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.PromotionItem", t => t.PromotionItemID, cascadeDelete: true)
                .Index(t => t.PromotionItemID);

            // Area_ID has no cascadeDelete, so an Area that still has kiosks cannot be deleted.
            CreateTable(
                "dbo.Kiosk",
                columns.KioskColumns)
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.Area", t => t.Area_ID)
                .Index(t => t.Area_ID);

            // This is a link table between kiosks and playlists. Each row is removed when either
            // its kiosk or its playlist is deleted. Nothing in the schema stops the same kiosk and
            // playlist pair from being stored more than once.
            CreateTable(
                "dbo.KioskAssignedPlaylist",
                columns.KioskAssignedPlaylistColumns)
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.Kiosk", t => t.KioskID, cascadeDelete: true)
                .ForeignKey("dbo.Playlist", t => t.PlaylistID, cascadeDelete: true)
                .Index(t => t.KioskID)
                .Index(t => t.PlaylistID);

            // The table name is plural, unlike most tables here. Down and the foreign key in
            // VisitsCriteriaDetail use the same plural spelling, and they must keep matching it.
            CreateTable(
                "dbo.VisitsCriteriaHeaders",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        PromotionItemID = c.Int(nullable: false),
                        DetailLimit = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.PromotionItem", t => t.PromotionItemID, cascadeDelete: true)
                .Index(t => t.PromotionItemID);

            // VisitsCriteriaHeaderID must match the column holder's property name. The Tier and
            // Group links do not cascade, as in the other detail tables.
            CreateTable(
                "dbo.VisitsCriteriaDetail",
                columns.VisitsCriteriaDetailColumns)
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.VisitsCriteriaHeaders", t => t.VisitsCriteriaHeaderID, cascadeDelete: true)
                .ForeignKey("dbo.Tier", t => t.TierID)
                .ForeignKey("dbo.Group", t => t.GroupID)
                .Index(t => t.VisitsCriteriaHeaderID)
                .Index(t => t.TierID)
                .Index(t => t.GroupID);

            // Period and prize rows cascade from their PromotionItem like the other item-owned
            // tables. dbo.EntryDetailTx.PromotionItemPrizeID has no constraint against the prize
            // table created next.
            CreateTable(
                "dbo.PromotionItemPeriod",
                columns.PromotionItemPeriodColumns)
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.PromotionItem", t => t.PromotionItemID, cascadeDelete: true)
                .Index(t => t.PromotionItemID);

            CreateTable(
                "dbo.PromotionItemPrize",
                columns.PromotionItemPrizeColumns)
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.PromotionItem", t => t.PromotionItemID, cascadeDelete: true)
                .Index(t => t.PromotionItemID);

            // ElectronicDrawWinner, PayFastTx and Package get a primary key only. Any ID columns
            // their holders define stay unconstrained by the database.
            CreateTable(
                "dbo.ElectronicDrawWinner",
                columns.ElectronicDrawWinnerColumns)
                .PrimaryKey(t => t.ID);

            CreateTable(
                "dbo.PayFastTx",
                columns.PayFastTxColumns)
                .PrimaryKey(t => t.ID);

            CreateTable(
                "dbo.Package",
                columns.PackageColumns)
                .PrimaryKey(t => t.ID);

            // The identity user table is keyed on the string Id. Its index is unique and
            // explicitly named UserNameIndex, so inserting a second user with an existing UserName
            // fails. The explicit name is also why Down drops this index by name rather than by
            // column.
            CreateTable(
                "dbo.IdentityUsers",
                columns.UserColumns)
                .PrimaryKey(t => t.Id)
                .Index(t => t.UserName, unique: true, name: "UserNameIndex");

            // Claims link to users through IdentityUser_Id without cascade, so a user with claims
            // cannot be deleted until the claims are removed.
            CreateTable(
                "dbo.AspNetUserClaims",
                columns.UserClaimColumns)
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.IdentityUsers", t => t.IdentityUser_Id)
                .Index(t => t.IdentityUser_Id);

            // The composite key makes the triple of LoginProvider, ProviderKey and UserId unique.
            // The foreign key and its index, though, are on IdentityUser_Id.
            CreateTable(
                "dbo.AspNetUserLogins",
                columns.UserLoginColumns)
                .PrimaryKey(t => new { t.LoginProvider, t.ProviderKey, t.UserId })
                .ForeignKey("dbo.IdentityUsers", t => t.IdentityUser_Id)
                .Index(t => t.IdentityUser_Id);

            // Role Id is a string of up to 128 characters. Columns that refer to it, such as
            // Permission.RoleID, are declared with the same maxLength, so the key and foreign key
            // types agree. RoleNameIndex is unique, so two roles cannot share a name.
            CreateTable(
                "dbo.AspNetRoles",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        Name = c.String(nullable: false, maxLength: 256),
                    })
                .PrimaryKey(t => t.Id)
                .Index(t => t.Name, unique: true, name: "RoleNameIndex");

            // The key on UserId plus RoleId stops the same pair from being stored twice. Deleting
            // a role deletes its user-role rows. Deleting an identity user is blocked while rows
            // still point to it through IdentityUser_Id.
            CreateTable(
                "dbo.AspNetUserRoles",
                columns.UserRoleColumns)
                .PrimaryKey(t => new { t.UserId, t.RoleId })
                .ForeignKey("dbo.AspNetRoles", t => t.RoleId, cascadeDelete: true)
                .ForeignKey("dbo.IdentityUsers", t => t.IdentityUser_Id)
                .Index(t => t.RoleId)
                .Index(t => t.IdentityUser_Id);

            CreateTable(
                "dbo.ElectronicDrawTicketHeader",
                columns.ElectronicDrawTicketHeaderColumns)
                .PrimaryKey(t => t.ID);

            // Id is both the primary key and a foreign key to dbo.IdentityUsers. This gives a
            // one-to-one extension: each row needs an existing identity user with the same Id, and
            // no identity user can have two rows here. The extra index on Id sits alongside the
            // primary key.
            CreateTable(
                "dbo.AspNetUsers",
                c => new
                    {
                        Id = c.String(nullable: false, maxLength: 128),
                        FirstName = c.String(),
                        LastName = c.String(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.IdentityUsers", t => t.Id)
                .Index(t => t.Id);

            // User_Id has maxLength 128 but no nullable: false, so it is nullable. A balance row
            // may belong to no user, and the foreign key is only checked when the value is not
            // null.
            CreateTable(
                "dbo.TokenBalance",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Balance = c.Int(nullable: false),
                        LastUpdated = c.DateTime(nullable: false),
                        User_Id = c.String(maxLength: 128),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.IdentityUsers", t => t.User_Id)
                .Index(t => t.User_Id);

            // TicketType is the parent of dbo.TicketTX. Deleting a type deletes its tickets.
            CreateTable(
                "dbo.TicketType",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false),
                        Description = c.String(),
                    })
                .PrimaryKey(t => t.ID);

            // UserID is nullable and does not cascade. TicketTypeID is required and cascades. A
            // ticket therefore survives nothing on the type side, while the user side blocks
            // deletion of a user who still has tickets.
            CreateTable(
                "dbo.TicketTX",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        UserID = c.String(maxLength: 128),
                        TicketTypeID = c.Int(nullable: false),
                        Subject = c.String(nullable: false),
                        Description = c.String(),
                        Status = c.Int(nullable: false),
                        CreatedDate = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.IdentityUsers", t => t.UserID)
                .ForeignKey("dbo.TicketType", t => t.TicketTypeID, cascadeDelete: true)
                .Index(t => t.UserID)
                .Index(t => t.TicketTypeID);

            CreateTable(
                "dbo.Features",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false),
                    })
                .PrimaryKey(t => t.ID);

            // Each permission row joins one feature to one role, with five independent boolean
            // flags. Both links cascade, so removing a feature or a role removes its permission
            // rows.
            CreateTable(
                "dbo.Permission",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        FeatureID = c.Int(nullable: false),
                        RoleID = c.String(nullable: false, maxLength: 128),
                        CanView = c.Boolean(nullable: false),
                        CanModify = c.Boolean(nullable: false),
                        CanAuthorise = c.Boolean(nullable: false),
                        CanReport = c.Boolean(nullable: false),
                        CanRedeem = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.AspNetRoles", t => t.RoleID, cascadeDelete: true)
                .ForeignKey("dbo.Features", t => t.FeatureID, cascadeDelete: true)
                .Index(t => t.RoleID)
                .Index(t => t.FeatureID);

            // Order and Duration are plain ints with no range or uniqueness rule. FolderFileID has
            // no foreign key, so the database does not check it against dbo.FolderFile.
            CreateTable(
                "dbo.PlayListItem",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        PlaylistID = c.Int(nullable: false),
                        FolderFileID = c.Int(nullable: false),
                        Order = c.Int(nullable: false),
                        Duration = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.Playlist", t => t.PlaylistID, cascadeDelete: true)
                .Index(t => t.PlaylistID);

            // Amount is decimal(18,2): 18 digits in total, 2 of them after the point, so up to 16
            // digits before it. User_Id is nullable and does not cascade, while PackageID is
            // required and cascades.
            CreateTable(
                "dbo.Invoice",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        PackageID = c.Int(nullable: false),
                        InvoiceNumber = c.String(nullable: false),
                        Amount = c.Decimal(nullable: false, precision: 18, scale: 2),
                        CreatedDate = c.DateTime(nullable: false),
                        IsPaid = c.Boolean(nullable: false),
                        User_Id = c.String(maxLength: 128),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.IdentityUsers", t => t.User_Id)
                .ForeignKey("dbo.Package", t => t.PackageID, cascadeDelete: true)
                .Index(t => t.User_Id)
                .Index(t => t.PackageID);

            // VoucherValue uses the same decimal(18,2) shape as the money columns elsewhere.
            // ExpiryDays is a plain int with no lower bound.
            CreateTable(
                "dbo.VoucherConfig",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        PromotionItemID = c.Int(nullable: false),
                        VoucherValue = c.Decimal(nullable: false, precision: 18, scale: 2),
                        ExpiryDays = c.Int(nullable: false),
                        Terms = c.String(),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.PromotionItem", t => t.PromotionItemID, cascadeDelete: true)
                .Index(t => t.PromotionItemID);

            // TierID and GroupID are nullable ints. A foreign key is checked only when its column
            // is not null. For example, a row with TierID 3 and GroupID null only needs tier 3 to
            // exist. A row with both null is accepted too.
            CreateTable(
                "dbo.PromotionItemParticipant",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        PromotionItemID = c.Int(nullable: false),
                        TierID = c.Int(),
                        GroupID = c.Int(),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.Tier", t => t.TierID)
                .ForeignKey("dbo.PromotionItem", t => t.PromotionItemID, cascadeDelete: true)
                .ForeignKey("dbo.Group", t => t.GroupID)
                .Index(t => t.TierID)
                .Index(t => t.PromotionItemID)
                .Index(t => t.GroupID);

            // This table has the same nullable Tier and Group pattern as PromotionItemParticipant.
            // Only the header link cascades.
            CreateTable(
                "dbo.FreeCriteriaDetail",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        FreeCriteriaHeaderID = c.Int(nullable: false),
                        TierID = c.Int(),
                        GroupID = c.Int(),
                        Entries = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.Tier", t => t.TierID)
                .ForeignKey("dbo.Group", t => t.GroupID)
                .ForeignKey("dbo.FreeCriteriaHeader", t => t.FreeCriteriaHeaderID, cascadeDelete: true)
                .Index(t => t.TierID)
                .Index(t => t.GroupID)
                .Index(t => t.FreeCriteriaHeaderID);

            // Members cascade from their group. AccountNumber is a required string with no
            // uniqueness rule inside a group.
            CreateTable(
                "dbo.GroupMember",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        GroupID = c.Int(nullable: false),
                        AccountNumber = c.String(nullable: false),
                        DateAdded = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.Group", t => t.GroupID, cascadeDelete: true)
                .Index(t => t.GroupID);

            // StartTicketNumber, EndTicketNumber and TicketCount are stored separately, and no
            // constraint ties them together. PromotionItemID and EntryDetailTxID get no foreign
            // keys, so the database does not check them.
            CreateTable(
                "dbo.ElectronicDrawTicket",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        UID = c.Guid(nullable: false),
                        PromotionItemID = c.Int(nullable: false),
                        EntryDetailTxID = c.Int(nullable: false),
                        IssueDateTime = c.DateTime(nullable: false),
                        StartTicketNumber = c.Int(nullable: false),
                        EndTicketNumber = c.Int(nullable: false),
                        TicketCount = c.Int(nullable: false),
                        Cancelled = c.Boolean(nullable: false),
                        Won = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ID);

            // Name is limited to 150 characters and ProviderAddress to 100. TimeZone is a nullable
            // string of unlimited length.
            CreateTable(
                "dbo.Site",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        UID = c.Guid(nullable: false),
                        Name = c.String(nullable: false, maxLength: 150),
                        ProviderAddress = c.String(nullable: false, maxLength: 100),
                        TimeZone = c.String(),
                    })
                .PrimaryKey(t => t.ID);

            // LastRun uses c.DateTime() with no arguments, so it is nullable and can hold no
            // value.
            CreateTable(
                "dbo.ServiceTiming",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false),
                        Interval = c.Int(nullable: false),
                        LastRun = c.DateTime(),
                        IsEnabled = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ID);

            // UserID here is a required 128-character string like the user keys, but it has no
            // foreign key to either user table.
            CreateTable(
                "dbo.UserDeviceLock",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        UserID = c.String(nullable: false, maxLength: 128),
                        DeviceID = c.String(nullable: false),
                        IsLocked = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ID);

            CreateTable(
                "dbo.UserDeviceInteraction",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        UserID = c.String(nullable: false, maxLength: 128),
                        DeviceID = c.String(nullable: false),
                        Action = c.String(),
                        InteractionDate = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.ID);

            // PayPalTx has no foreign keys. PackageID and UserID are required but not checked
            // against dbo.Package or dbo.IdentityUsers.
            CreateTable(
                "dbo.PayPalTx",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        PackageID = c.Int(nullable: false),
                        PaymentID = c.String(nullable: false),
                        PayerID = c.String(),
                        Amount = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Status = c.String(),
                        CreatedDate = c.DateTime(nullable: false),
                        UserID = c.String(nullable: false, maxLength: 128),
                    })
                .PrimaryKey(t => t.ID);

            // Size is an int, so it cannot hold values above 2,147,483,647.
            CreateTable(
                "dbo.FolderFile",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        SystemFolderID = c.Int(nullable: false),
                        FileName = c.String(nullable: false, maxLength: 250),
                        FileType = c.Int(nullable: false),
                        Size = c.Int(nullable: false),
                        UploadedDate = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.ID);

            // Rules is a nullable string of unlimited length, and the table has only its primary
            // key.
            CreateTable(
                "dbo.RuleTemplate",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false, maxLength: 150),
                        Rules = c.String(),
                    })
                .PrimaryKey(t => t.ID);
        }


        /// <summary>
        /// Runs in three passes. First it drops the foreign keys, then the indexes, then the
        /// tables. Once every constraint between tables is gone, the tables can be dropped in any
        /// order. The order of the DropTable calls below is therefore not a dependency order.
        /// Primary keys go with their tables, so they are never dropped on their own.
        /// </summary>
        public override void Down()
        {
            // Each call names the dependent table, its foreign key column and the principal table,
            // which is the same triple the matching ForeignKey call in Up used. EF6 derives the
            // constraint name from these, so a change to a column or table name in Up has to be
            // repeated here.
            DropForeignKey("dbo.AspNetUsers", "Id", "dbo.IdentityUsers");
            DropForeignKey("dbo.VoucherTicket", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.VoucherTicket", "EntryDetailTxID", "dbo.EntryDetailTx");
            DropForeignKey("dbo.TokenBalance", "User_Id", "dbo.IdentityUsers");
            DropForeignKey("dbo.TicketTX", "UserID", "dbo.IdentityUsers");
            DropForeignKey("dbo.TicketTX", "TicketTypeID", "dbo.TicketType");
            DropForeignKey("dbo.Permission", "RoleID", "dbo.AspNetRoles");
            // dbo.AspNetUserRoles has two foreign keys, to roles and to identity users, and both
            // are dropped here.
            DropForeignKey("dbo.AspNetUserRoles", "RoleId", "dbo.AspNetRoles");
            DropForeignKey("dbo.Permission", "FeatureID", "dbo.Features");
            DropForeignKey("dbo.KioskAssignedPlaylist", "PlaylistID", "dbo.Playlist");
            DropForeignKey("dbo.PlayListItem", "PlaylistID", "dbo.Playlist");
            DropForeignKey("dbo.KioskAssignedPlaylist", "KioskID", "dbo.Kiosk");
            DropForeignKey("dbo.Kiosk", "Area_ID", "dbo.Area");
            DropForeignKey("dbo.Invoice", "User_Id", "dbo.IdentityUsers");
            DropForeignKey("dbo.AspNetUserRoles", "IdentityUser_Id", "dbo.IdentityUsers");
            DropForeignKey("dbo.AspNetUserLogins", "IdentityUser_Id", "dbo.IdentityUsers");
            DropForeignKey("dbo.AspNetUserClaims", "IdentityUser_Id", "dbo.IdentityUsers");
            DropForeignKey("dbo.Invoice", "PackageID", "dbo.Package");
            // The entry detail link is dropped before the entry header link. Because only
            // constraints are removed in this pass, the order within it does not matter.
            DropForeignKey("dbo.EntryDetailTx", "EntryHeaderTxID", "dbo.EntryHeaderTx");
            DropForeignKey("dbo.EntryHeaderTx", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.DiceAPrizeConfig", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.VoucherConfig", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.VisitsCriteriaHeaders", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.VisitsCriteriaDetail", "VisitsCriteriaHeaderID", "dbo.VisitsCriteriaHeaders");
            DropForeignKey("dbo.VisitsCriteriaDetail", "TierID", "dbo.Tier");
            DropForeignKey("dbo.VisitsCriteriaDetail", "GroupID", "dbo.Group");
            DropForeignKey("dbo.PurchaseCriteriaHeader", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.PurchaseCriteriaDetail", "TierID", "dbo.Tier");
            DropForeignKey("dbo.PurchaseCriteriaDetail", "PurchaseCriteriaHeaderID", "dbo.PurchaseCriteriaHeader");
            DropForeignKey("dbo.PurchaseCriteriaDetail", "GroupID", "dbo.Group");
            DropForeignKey("dbo.PurchaseCriteriaHeader", "PointsTypeID", "dbo.PointsType");
            DropForeignKey("dbo.PromotionItemPrize", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.PromotionItemPeriod", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.PromotionItemParticipant", "TierID", "dbo.Tier");
            DropForeignKey("dbo.PromotionItemParticipant", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.PromotionItemParticipant", "GroupID", "dbo.Group");
            DropForeignKey("dbo.PromotionItemMedia", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.PromotionItemDetail", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.PromotionItem", "PromotionID", "dbo.Promotion");
            DropForeignKey("dbo.PointsCriteriaHeader", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.PointsCriteriaHeader", "PointsTypeID", "dbo.PointsType");
            DropForeignKey("dbo.PointsCriteriaDetail", "TierID", "dbo.Tier");
            DropForeignKey("dbo.PointsCriteriaDetail", "PointsCriteriaHeaderID", "dbo.PointsCriteriaHeader");
            DropForeignKey("dbo.PointsCriteriaDetail", "GroupID", "dbo.Group");
            DropForeignKey("dbo.PromotionItem", "GameID", "dbo.Games");
            DropForeignKey("dbo.FreeCriteriaHeader", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.FreeCriteriaDetail", "TierID", "dbo.Tier");
            DropForeignKey("dbo.FreeCriteriaDetail", "GroupID", "dbo.Group");
            DropForeignKey("dbo.GroupMember", "GroupID", "dbo.Group");
            DropForeignKey("dbo.FreeCriteriaDetail", "FreeCriteriaHeaderID", "dbo.FreeCriteriaHeader");
            DropForeignKey("dbo.ElectronicDrawConfig", "PromotionItemID", "dbo.PromotionItem");
            DropForeignKey("dbo.ElectronicDrawPrize", "ElectronicDrawGroupID", "dbo.ElectronicDrawGroup");
            DropForeignKey("dbo.ElectronicDrawGroup", "ElectronicDrawConfigID", "dbo.ElectronicDrawConfig");
            DropForeignKey("dbo.DiceAPrizePrize", "DiceAPrizeConfig_ID", "dbo.DiceAPrizeConfig");
            // This is the last foreign key in the pass. After it, no table in this schema refers
            // to another one.
            DropForeignKey("dbo.AuditEntryProperties", "AuditEntryID", "dbo.AuditEntries");
            // DropIndex with a column array resolves the name EF6 gives an unnamed index by
            // default. For example, Index(t => t.Id) on dbo.AspNetUsers is named IX_Id, and this
            // call drops IX_Id.
            DropIndex("dbo.AspNetUsers", new[] { "Id" });
            DropIndex("dbo.VoucherTicket", new[] { "EntryDetailTxID" });
            DropIndex("dbo.VoucherTicket", new[] { "PromotionItemID" });
            DropIndex("dbo.TokenBalance", new[] { "User_Id" });
            DropIndex("dbo.TicketTX", new[] { "TicketTypeID" });
            DropIndex("dbo.TicketTX", new[] { "UserID" });
            // Indexes created with an explicit name, such as RoleNameIndex and UserNameIndex, have
            // to be dropped by that name.
            DropIndex("dbo.AspNetRoles", "RoleNameIndex");
            DropIndex("dbo.Permission", new[] { "FeatureID" });
            DropIndex("dbo.Permission", new[] { "RoleID" });
            DropIndex("dbo.PlayListItem", new[] { "PlaylistID" });
            DropIndex("dbo.KioskAssignedPlaylist", new[] { "KioskID" });
            DropIndex("dbo.KioskAssignedPlaylist", new[] { "PlaylistID" });
            DropIndex("dbo.Kiosk", new[] { "Area_ID" });
            DropIndex("dbo.AspNetUserRoles", new[] { "IdentityUser_Id" });
            DropIndex("dbo.AspNetUserRoles", new[] { "RoleId" });
            DropIndex("dbo.AspNetUserLogins", new[] { "IdentityUser_Id" });
            DropIndex("dbo.AspNetUserClaims", new[] { "IdentityUser_Id" });
            DropIndex("dbo.IdentityUsers", "UserNameIndex");
            DropIndex("dbo.Invoice", new[] { "User_Id" });
            DropIndex("dbo.Invoice", new[] { "PackageID" });
            DropIndex("dbo.EntryHeaderTx", new[] { "PromotionItemID" });
            DropIndex("dbo.EntryDetailTx", new[] { "EntryHeaderTxID" });
            DropIndex("dbo.VoucherConfig", new[] { "PromotionItemID" });
            DropIndex("dbo.VisitsCriteriaDetail", new[] { "GroupID" });
            DropIndex("dbo.VisitsCriteriaDetail", new[] { "TierID" });
            DropIndex("dbo.VisitsCriteriaDetail", new[] { "VisitsCriteriaHeaderID" });
            DropIndex("dbo.VisitsCriteriaHeaders", new[] { "PromotionItemID" });
            DropIndex("dbo.PurchaseCriteriaDetail", new[] { "GroupID" });
            DropIndex("dbo.PurchaseCriteriaDetail", new[] { "TierID" });
            DropIndex("dbo.PurchaseCriteriaDetail", new[] { "PurchaseCriteriaHeaderID" });
            DropIndex("dbo.PurchaseCriteriaHeader", new[] { "PointsTypeID" });
            DropIndex("dbo.PurchaseCriteriaHeader", new[] { "PromotionItemID" });
            DropIndex("dbo.PromotionItemPrize", new[] { "PromotionItemID" });
            DropIndex("dbo.PromotionItemPeriod", new[] { "PromotionItemID" });
            DropIndex("dbo.PromotionItemParticipant", new[] { "GroupID" });
            DropIndex("dbo.PromotionItemParticipant", new[] { "TierID" });
            DropIndex("dbo.PromotionItemParticipant", new[] { "PromotionItemID" });
            DropIndex("dbo.PromotionItemMedia", new[] { "PromotionItemID" });
            DropIndex("dbo.PromotionItemDetail", new[] { "PromotionItemID" });
            DropIndex("dbo.PointsCriteriaDetail", new[] { "GroupID" });
            DropIndex("dbo.PointsCriteriaDetail", new[] { "TierID" });
            DropIndex("dbo.PointsCriteriaDetail", new[] { "PointsCriteriaHeaderID" });
            DropIndex("dbo.PointsCriteriaHeader", new[] { "PointsTypeID" });
            DropIndex("dbo.PointsCriteriaHeader", new[] { "PromotionItemID" });
            DropIndex("dbo.GroupMember", new[] { "GroupID" });
            DropIndex("dbo.FreeCriteriaDetail", new[] { "GroupID" });
            DropIndex("dbo.FreeCriteriaDetail", new[] { "TierID" });
            DropIndex("dbo.FreeCriteriaDetail", new[] { "FreeCriteriaHeaderID" });
            DropIndex("dbo.FreeCriteriaHeader", new[] { "PromotionItemID" });
            DropIndex("dbo.ElectronicDrawPrize", new[] { "ElectronicDrawGroupID" });
            DropIndex("dbo.ElectronicDrawGroup", new[] { "ElectronicDrawConfigID" });
            DropIndex("dbo.ElectronicDrawConfig", new[] { "PromotionItemID" });
            DropIndex("dbo.PromotionItem", new[] { "GameID" });
            DropIndex("dbo.PromotionItem", new[] { "PromotionID" });
            DropIndex("dbo.DiceAPrizePrize", new[] { "DiceAPrizeConfig_ID" });
            DropIndex("dbo.DiceAPrizeConfig", new[] { "PromotionItemID" });
            DropIndex("dbo.AuditEntryProperties", new[] { "AuditEntryID" });
            // From here on only tables are dropped. Since no foreign keys remain, a principal
            // table such as dbo.AspNetRoles can be dropped before its dependent dbo.Permission
            // without an error.
            DropTable("dbo.AspNetUsers");
            DropTable("dbo.VoucherTicket");
            DropTable("dbo.UserDeviceLock");
            DropTable("dbo.UserDeviceInteraction");
            DropTable("dbo.TokenBalance");
            DropTable("dbo.TicketType");
            DropTable("dbo.TicketTX");
            DropTable("dbo.SystemFolder");
            DropTable("dbo.Site");
            DropTable("dbo.ServiceTiming");
            DropTable("dbo.RegisteredPrinter");
            DropTable("dbo.AspNetRoles");
            DropTable("dbo.Permission");
            DropTable("dbo.PayPalTx");
            DropTable("dbo.PayFastTx");
            DropTable("dbo.PlayListItem");
            DropTable("dbo.Playlist");
            DropTable("dbo.KioskAssignedPlaylist");
            DropTable("dbo.Kiosk");
            DropTable("dbo.AspNetUserRoles");
            DropTable("dbo.AspNetUserLogins");
            DropTable("dbo.AspNetUserClaims");
            // dbo.IdentityUsers is dropped after the tables that referred to it, though the
            // earlier removal of their foreign keys is what makes any order work.
            DropTable("dbo.IdentityUsers");
            DropTable("dbo.Package");
            DropTable("dbo.Invoice");
            DropTable("dbo.FolderFile");
            DropTable("dbo.Features");
            DropTable("dbo.EntryHeaderTx");
            DropTable("dbo.EntryDetailTx");
            DropTable("dbo.ElectronicDrawWinner");
            DropTable("dbo.ElectronicDrawTicketHeader");
            DropTable("dbo.ElectronicDrawTicket");
            DropTable("dbo.VoucherConfig");
            DropTable("dbo.VisitsCriteriaDetail");
            DropTable("dbo.VisitsCriteriaHeaders");
            DropTable("dbo.PurchaseCriteriaDetail");
            DropTable("dbo.PurchaseCriteriaHeader");
            DropTable("dbo.PromotionItemPrize");
            DropTable("dbo.PromotionItemPeriod");
            DropTable("dbo.PromotionItemParticipant");
            DropTable("dbo.PromotionItemMedia");
            DropTable("dbo.PromotionItemDetail");
            DropTable("dbo.Promotion");
            DropTable("dbo.PointsType");
            DropTable("dbo.PointsCriteriaDetail");
            DropTable("dbo.PointsCriteriaHeader");
            DropTable("dbo.Games");
            DropTable("dbo.Tier");
            DropTable("dbo.GroupMember");
            DropTable("dbo.Group");
            DropTable("dbo.FreeCriteriaDetail");
            DropTable("dbo.FreeCriteriaHeader");
            DropTable("dbo.ElectronicDrawPrize");
            DropTable("dbo.ElectronicDrawGroup");
            DropTable("dbo.ElectronicDrawConfig");
            DropTable("dbo.PromotionItem");
            DropTable("dbo.DiceAPrizePrize");
            DropTable("dbo.DiceAPrizeConfig");
            DropTable("dbo.AuditEntryProperties");
            DropTable("dbo.AuditEntries");
            DropTable("dbo.Area");
            // dbo.RuleTemplate had no keys or indexes besides its primary key, so this single call
            // is all it needs.
            DropTable("dbo.RuleTemplate");
        }
    

        // The column holders of the helpers: each property, in order, names a column, and EF reads
        // them by reflection. Two helpers that return the same holder give the same column names.
        private sealed record NamedTypeColumnSet<TID, TUID, TName, TDescription>(TID ID, TUID UID, TName Name, TDescription Description);
        /// <summary>
        /// AuditEntryID is the property that the PrimaryKey lambda for dbo.AuditEntries selects.
        /// Each of the nine columns has its own type parameter, so its type is fixed by whatever
        /// value the helper passes.
        /// </summary>
        private sealed record AuditEntryColumnSet<TAuditEntryID, TEntitySetName, TEntityTypeName, TState, TStateName, TCreatedBy, TCreatedDate, TUserID, TDiscriminator>(TAuditEntryID AuditEntryID, TEntitySetName EntitySetName, TEntityTypeName EntityTypeName, TState State, TStateName StateName, TCreatedBy CreatedBy, TCreatedDate CreatedDate, TUserID UserID, TDiscriminator Discriminator);
        /// <summary>
        /// AuditEntryPropertyID is the key, and AuditEntryID is the column that Up's cascading
        /// foreign key and index on dbo.AuditEntryProperties refer to.
        /// </summary>
        private sealed record AuditEntryPropertyColumnSet<TAuditEntryPropertyID, TAuditEntryID, TRelationName, TPropertyName, TOldValue, TNewValue>(TAuditEntryPropertyID AuditEntryPropertyID, TAuditEntryID AuditEntryID, TRelationName RelationName, TPropertyName PropertyName, TOldValue OldValue, TNewValue NewValue);
        /// <summary>
        /// PromotionItemID matches the name used by the foreign key and index lambdas that Up
        /// applies to dbo.DiceAPrizeConfig.
        /// </summary>
        private sealed record DiceAPrizeConfigColumnSet<TID, TPromotionItemID, TThemeType, TNumberOfDice>(TID ID, TPromotionItemID PromotionItemID, TThemeType ThemeType, TNumberOfDice NumberOfDice);
        /// <summary>
        /// DiceAPrizeConfig_ID keeps its underscore form because Up's foreign key, its index and
        /// Down's DropForeignKey and DropIndex all use that exact name.
        /// </summary>
        private sealed record DiceAPrizePrizeColumnSet<TID, TPrizeID, TQuantity, TDiceAPrizeConfig_ID>(TID ID, TPrizeID PrizeID, TQuantity Quantity, TDiceAPrizeConfig_ID DiceAPrizeConfig_ID);
        /// <summary>
        /// PromotionItemID and EntryDetailTxID are the two columns that Up's VoucherTicket foreign
        /// keys and indexes select.
        /// </summary>
        private sealed record VoucherTicketColumnSet<TID, TUID, TPromotionItemID, TEntryDetailTxID, TQuantity>(TID ID, TUID UID, TPromotionItemID PromotionItemID, TEntryDetailTxID EntryDetailTxID, TQuantity Quantity);
        private sealed record ElectronicDrawConfigColumnSet<TID, TPromotionItemID, TThemeType, TCyclicTicketID, TCurrentCyclicNo>(TID ID, TPromotionItemID PromotionItemID, TThemeType ThemeType, TCyclicTicketID CyclicTicketID, TCurrentCyclicNo CurrentCyclicNo);
        /// <summary>
        /// ElectronicDrawConfigID is the column that links a group to its config in Up's cascading
        /// foreign key.
        /// </summary>
        private sealed record ElectronicDrawGroupColumnSet<TID, TElectronicDrawConfigID, TName>(TID ID, TElectronicDrawConfigID ElectronicDrawConfigID, TName Name);
        /// <summary>
        /// ElectronicDrawGroupID is the column that links a prize to its group.
        /// </summary>
        private sealed record ElectronicDrawPrizeColumnSet<TID, TElectronicDrawGroupID, TPrizeID>(TID ID, TElectronicDrawGroupID ElectronicDrawGroupID, TPrizeID PrizeID);
        private sealed record FreeCriteriaHeaderColumnSet<TID, TPromotionItemID, TIsDaily, TIsOncePerUser>(TID ID, TPromotionItemID PromotionItemID, TIsDaily IsDaily, TIsOncePerUser IsOncePerUser);
        /// <summary>
        /// PointsCriteriaHeaderID, TierID and GroupID are the three columns that Up's
        /// PointsCriteriaDetail foreign keys and indexes select.
        /// </summary>
        private sealed record PointsCriteriaDetailColumnSet<TID, TPointsCriteriaHeaderID, TTierID, TGroupID, TEntries>(TID ID, TPointsCriteriaHeaderID PointsCriteriaHeaderID, TTierID TierID, TGroupID GroupID, TEntries Entries);
        private sealed record AreaColumnSet<TID, TUID, TName>(TID ID, TUID UID, TName Name);
        private sealed record PlaylistColumnSet<TID, TUID, TDuration, TName>(TID ID, TUID UID, TDuration Duration, TName Name);
        private sealed record RegisteredPrinterColumnSet<TID, TName, TDescription, TIPAddress, TMACAddress, TPort>(TID ID, TName Name, TDescription Description, TIPAddress IPAddress, TMACAddress MACAddress, TPort Port);
        /// <summary>
        /// PromotionItemID and PointsTypeID are the two names that Up's foreign keys on both
        /// dbo.PointsCriteriaHeader and dbo.PurchaseCriteriaHeader select, so one holder shape fits
        /// both tables.
        /// </summary>
        private sealed record CriteriaHeaderColumnSet<TID, TPromotionItemID, TPointsTypeID, TEvaluateWithMaxAmount, TEvaluateWithMaxDays>(TID ID, TPromotionItemID PromotionItemID, TPointsTypeID PointsTypeID, TEvaluateWithMaxAmount EvaluateWithMaxAmount, TEvaluateWithMaxDays EvaluateWithMaxDays);
        /// <summary>
        /// PurchaseCriteriaHeaderID, TierID and GroupID match the names in Up's
        /// PurchaseCriteriaDetail foreign keys and indexes.
        /// </summary>
        private sealed record PurchaseCriteriaDetailColumnSet<TID, TPurchaseCriteriaHeaderID, TTierID, TGroupID, TMinimumAmount, TMaximumAmount, TIsMultiplier, TEntries, TIsCumulative>(TID ID, TPurchaseCriteriaHeaderID PurchaseCriteriaHeaderID, TTierID TierID, TGroupID GroupID, TMinimumAmount MinimumAmount, TMaximumAmount MaximumAmount, TIsMultiplier IsMultiplier, TEntries Entries, TIsCumulative IsCumulative);
        private sealed record SystemFolderColumnSet<TID, TUID, TName, TPath, TIsSystem>(TID ID, TUID UID, TName Name, TPath Path, TIsSystem IsSystem);
        private sealed record PromotionItemMediaColumnSet<TID, TUID, TTitle, TDescription, TPromotionItemID, TMediaType, TUrl, TIsDefault, TThumbnailUrl, TCreatedDate>(TID ID, TUID UID, TTitle Title, TDescription Description, TPromotionItemID PromotionItemID, TMediaType MediaType, TUrl Url, TIsDefault IsDefault, TThumbnailUrl ThumbnailUrl, TCreatedDate CreatedDate);
        private sealed record PromotionItemDetailColumnSet<TID, TPromotionItemID, TTitle, TDescription, TCanPrint, TCanEmail, TCanSms, TShowOnKiosk, TShowOnWeb>(TID ID, TPromotionItemID PromotionItemID, TTitle Title, TDescription Description, TCanPrint CanPrint, TCanEmail CanEmail, TCanSms CanSms, TShowOnKiosk ShowOnKiosk, TShowOnWeb ShowOnWeb);
        /// <summary>
        /// KioskID and PlaylistID are the columns that Up's two cascading foreign keys on
        /// dbo.KioskAssignedPlaylist select.
        /// </summary>
        private sealed record KioskAssignedPlaylistColumnSet<TID, TKioskID, TAppName, TPlaylistID>(TID ID, TKioskID KioskID, TAppName AppName, TPlaylistID PlaylistID);
        /// <summary>
        /// VisitsCriteriaHeaderID, TierID and GroupID match the names in Up's VisitsCriteriaDetail
        /// foreign keys.
        /// </summary>
        private sealed record VisitsCriteriaDetailColumnSet<TID, TVisitsCriteriaHeaderID, TTierID, TGroupID, TIsConsecutive, TNumberOfVisits>(TID ID, TVisitsCriteriaHeaderID VisitsCriteriaHeaderID, TTierID TierID, TGroupID GroupID, TIsConsecutive IsConsecutive, TNumberOfVisits NumberOfVisits);
        private sealed record PromotionItemPeriodColumnSet<TID, TPromotionItemID, TStartDateTime, TEndDateTime, TDrawDateTime, TClaimExpiryDateTime, TIsRecurring, TRecurUntil, TIsCancelled, TCancelledDateTime>(TID ID, TPromotionItemID PromotionItemID, TStartDateTime StartDateTime, TEndDateTime EndDateTime, TDrawDateTime DrawDateTime, TClaimExpiryDateTime ClaimExpiryDateTime, TIsRecurring IsRecurring, TRecurUntil RecurUntil, TIsCancelled IsCancelled, TCancelledDateTime CancelledDateTime);
        private sealed record PromotionItemPrizeColumnSet<TID, TUID, TPromotionItemID, TName, TOdds, TPrice, TCost, TFrequency, TRemainFreq, TOddsMin, TOddsMax, TExtraOdds, TIsDefault, TExtraProb, TDefaultGiveAway>(TID ID, TUID UID, TPromotionItemID PromotionItemID, TName Name, TOdds Odds, TPrice Price, TCost Cost, TFrequency Frequency, TRemainFreq RemainFreq, TOddsMin OddsMin, TOddsMax OddsMax, TExtraOdds ExtraOdds, TIsDefault IsDefault, TExtraProb ExtraProb, TDefaultGiveAway DefaultGiveAway);
        /// <summary>
        /// Up gives dbo.ElectronicDrawWinner only a primary key, so the database holds no
        /// constraint between these ID columns and the draw config, group or prize tables.
        /// </summary>
        private sealed record ElectronicDrawWinnerColumnSet<TID, TDrawUID, TElectronicDrawConfigID, TGroupUID, TElectronicDrawGroupID, TPrizeUID, TElectronicDrawPrizeID, TTicketNumber, TAccountNumber>(TID ID, TDrawUID DrawUID, TElectronicDrawConfigID ElectronicDrawConfigID, TGroupUID GroupUID, TElectronicDrawGroupID ElectronicDrawGroupID, TPrizeUID PrizeUID, TElectronicDrawPrizeID ElectronicDrawPrizeID, TTicketNumber TicketNumber, TAccountNumber AccountNumber);
        private sealed record PayFastTxColumnSet<TID, TUID, TPackageID, TMerchantID, TMerchantKey, TAmount, TItemName, TQuantity, TStatus, TCreatedDate, TCompletedDate, TCancelledDate, TPaymentID, TSignature, TReturnUrl, TCancelUrl, TNotifyUrl, TUserID>(TID ID, TUID UID, TPackageID PackageID, TMerchantID MerchantID, TMerchantKey MerchantKey, TAmount Amount, TItemName ItemName, TQuantity Quantity, TStatus Status, TCreatedDate CreatedDate, TCompletedDate CompletedDate, TCancelledDate CancelledDate, TPaymentID PaymentID, TSignature Signature, TReturnUrl ReturnUrl, TCancelUrl CancelUrl, TNotifyUrl NotifyUrl, TUserID UserID);
        private sealed record PackageColumnSet<TID, TName, TDescription, TTokens, TPrice, TValidDays, TCurrency>(TID ID, TName Name, TDescription Description, TTokens Tokens, TPrice Price, TValidDays ValidDays, TCurrency Currency);
        /// <summary>
        /// Id and UserName here match the primary key lambda and the unique UserNameIndex that Up
        /// declares on dbo.IdentityUsers.
        /// </summary>
        private sealed record UserColumnSet<TId, TEmail, TEmailConfirmed, TPasswordHash, TSecurityStamp, TPhoneNumber, TPhoneNumberConfirmed, TTwoFactorEnabled, TLockoutEndDateUtc, TLockoutEnabled, TAccessFailedCount, TUserName>(TId Id, TEmail Email, TEmailConfirmed EmailConfirmed, TPasswordHash PasswordHash, TSecurityStamp SecurityStamp, TPhoneNumber PhoneNumber, TPhoneNumberConfirmed PhoneNumberConfirmed, TTwoFactorEnabled TwoFactorEnabled, TLockoutEndDateUtc LockoutEndDateUtc, TLockoutEnabled LockoutEnabled, TAccessFailedCount AccessFailedCount, TUserName UserName);
        /// <summary>
        /// IdentityUser_Id is the column that Up's foreign key to dbo.IdentityUsers selects for
        /// dbo.AspNetUserClaims, separate from the UserId column.
        /// </summary>
        private sealed record UserClaimColumnSet<TId, TUserId, TClaimType, TClaimValue, TIdentityUser_Id>(TId Id, TUserId UserId, TClaimType ClaimType, TClaimValue ClaimValue, TIdentityUser_Id IdentityUser_Id);
        /// <summary>
        /// LoginProvider, ProviderKey and UserId form the composite key of dbo.AspNetUserLogins,
        /// and IdentityUser_Id takes the foreign key.
        /// </summary>
        private sealed record UserLoginColumnSet<TLoginProvider, TProviderKey, TUserId, TIdentityUser_Id>(TLoginProvider LoginProvider, TProviderKey ProviderKey, TUserId UserId, TIdentityUser_Id IdentityUser_Id);
        /// <summary>
        /// UserId and RoleId form the composite key of dbo.AspNetUserRoles. RoleId takes the
        /// cascading link to roles, and IdentityUser_Id takes the link to users.
        /// </summary>
        private sealed record UserRoleColumnSet<TUserId, TRoleId, TIdentityUser_Id>(TUserId UserId, TRoleId RoleId, TIdentityUser_Id IdentityUser_Id);
        /// <summary>
        /// Area_ID is the column that Up's non-cascading foreign key from dbo.Kiosk to dbo.Area
        /// selects.
        /// </summary>
        private sealed record KioskColumnSet<TID, TUID, TName, TDescription, TArea_ID>(TID ID, TUID UID, TName Name, TDescription Description, TArea_ID Area_ID);
        /// <summary>
        /// Up gives dbo.ElectronicDrawTicketHeader only a primary key, so PromotionItemID here is
        /// not checked against dbo.PromotionItem.
        /// </summary>
        private sealed record ElectronicDrawTicketHeaderColumnSet<TID, TUID, TPromotionItemID, TLastTicketNumber>(TID ID, TUID UID, TPromotionItemID PromotionItemID, TLastTicketNumber LastTicketNumber);
    }
}
