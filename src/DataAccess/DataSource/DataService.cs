/*
 * Gives callers one object through which every entity repository is reached, all built on the same
 * database context. The constructor stores the context it receives in DBontext and then creates
 * each repository as a RepositoryImp over that one instance, so every repository of a DataService
 * shares a single context. Once constructed, every property is ready, and no further setup call is
 * needed. Dispose passes disposal on to the context. This makes a DataService the owner of the
 * context it was given, with that context's lifetime tied to this object.
 */
using DataAccess.Context;
using DataAccess.DataSource.Repo;
using Models.System;
using Models.BasicPermission;
using Models.Identity;
using Models.Purchase;
using Models.Ticketing;
using System;
using Models.MMS;
using Models.System.ReportAnalytics;

namespace DataAccess.DataSource
{
    /// <summary>
    /// Implementing IDisposable lets callers wrap a DataService in a using block, so the shared
    /// context is released when the block exits, even if an exception leaves it early.
    /// </summary>
    public class DataService : IDisposable
    {

        /// <summary>
        /// The one context instance that every repository below is constructed with. Its setter is
        /// private and only the constructor assigns it, so it never changes after construction. It
        /// is public, so callers can reach the same context object the repositories were given.
        /// </summary>
        public DbContext DBontext { get; private set; }

        /// <summary>
        /// Repositories from here through FolderFile have private setters, so only the constructor
        /// assigns them and each keeps wrapping DBontext for the life of the object.
        /// </summary>
        public IRepository<TokenBalance> TokenBalance { get; private set; }
        public IRepository<Invoice> Invoice { get; private set; }
        public IRepository<Package> Package { get; private set; }
        public IRepository<PayFastTx> PayFastTx { get; private set; }
        public IRepository<PayPalTx> PayPalTx { get; private set; }
        /// <summary>
        /// The property is named User, but its entity type is ApplicationUser. Search for
        /// ApplicationUser when looking for the model it works with.
        /// </summary>
        public IRepository<ApplicationUser> User { get; private set; }

        public IRepository<Feature> Feature { get; private set; }
        public IRepository<Permission> Permission { get; private set; }
        /// <summary>
        /// Spelled with an upper-case TX, unlike the Tx suffix of PayFastTx and others. The
        /// property and its entity type share that spelling, so code must match it exactly.
        /// </summary>
        public IRepository<TicketTX> TicketTX { get; private set; }
        public IRepository<TicketType> TicketType { get; private set; }
        public IRepository<SystemFolder> SystemFolder { get; private set; }
        public IRepository<FolderFile> FolderFile { get; private set; }
        /// <summary>
        /// From Tier onward the setters are public, so any caller can replace a repository after
        /// construction. A replacement need not be built on DBontext, and then work through that
        /// property no longer goes through the context the rest of this object shares. Dispose also
        /// does not release a replacement, since it disposes only DBontext.
        /// </summary>
        public IRepository<Tier> Tier { get; set; }
        
        public IRepository<Group> Group { get; set; }
        public IRepository<GroupMember> GroupMember { get; set; }
        public IRepository<GroupAudit> GroupAudit { get; set; }

 


        public IRepository<PointsType> PointsType { get; set; }
        public IRepository<ServiceTiming> ServiceTiming { get; set; }
        public IRepository<Site> Site { get; set; }
        public IRepository<SpecialDay> SpecialDay { get; set; }
        public IRepository<Area> Area { get; set; }
        
        public IRepository<Kiosk> Kiosk { get; set; }
        public IRepository<KioskInteraction> KioskInteraction { get; set; }
        public IRepository<KioskGroup> KioskGroup { get; set; }
        public IRepository<KioskGroupTier> KioskGroupTier { get; set; }
        public IRepository<KioskGroupLink> KioskGroupLink { get; set; }
        public IRepository<KioskGroupSettings> KioskGroupSettings { get; set; }
        public IRepository<KioskInteractionLog> KioskInteractionLog { get; set; }

        public IRepository<Game> Game { get; set; }
        public IRepository<VoucherConfig> VoucherConfig { get; set; }
        public IRepository<ElectronicDrawConfig> ElectronicDrawConfig { get; set; }
        public IRepository<ElectronicDrawGroup> ElectronicDrawGroup { get; set; }
        public IRepository<ElectronicDrawPrize> ElectronicDrawPrize { get; set; }
        public IRepository<ElectronicDrawTicketHeader> ElectronicDrawTicketHeader { get; set; }
        public IRepository<ElectronicDrawTicket> ElectronicDrawTicket { get; set; }
        public IRepository<ElectronicDrawWinner> ElectronicDrawWinner { get; set; }

        /// <summary>
        /// The ManualDraw set mirrors the ElectronicDraw set type for type: config, group, prize,
        /// ticket header, ticket and winner, each with its own repository over the shared context.
        /// </summary>
        public IRepository<ManualDrawConfig> ManualDrawConfig { get; set; }
        public IRepository<ManualDrawGroup> ManualDrawGroup { get; set; }
        public IRepository<ManualDrawPrize> ManualDrawPrize { get; set; }
        public IRepository<ManualDrawTicketHeader> ManualDrawTicketHeader { get; set; }
        public IRepository<ManualDrawTicket> ManualDrawTicket { get; set; }
        public IRepository<ManualDrawWinner> ManualDrawWinner { get; set; }

        public IRepository<DiceAPrizeConfig> DiceAPrizeConfig { get; set; }
        public IRepository<DiceAPrizePrize> DiceAPrizePrize { get; set; }

        public IRepository<IncentivisorConfig> IncentivisorConfig { get; set; }
        public IRepository<IncentivisorPrize> IncentivisorPrize { get; set; }
        public IRepository<IncentivisorTicket> IncentivisorTicket { get; set; }

        public IRepository<DragonPickConfig> DragonPickConfig { get; set; }
        public IRepository<DragonPickPrize> DragonPickPrize { get; set; }
        public IRepository<DragonPickTx> DragonPickTx { get; set; }

        public IRepository<PickABoxConfig> PickABoxConfig { get; set; }
        public IRepository<PickABoxPrize> PickABoxPrize { get; set; }
        public IRepository<PickABoxTicket> PickABoxTicket { get; set; }

        public IRepository<Promotion> Promotion { get; set; }
        public IRepository<PromotionItem> PromotionItem { get; set; }
        public IRepository<PromotionItemDetail> PromotionItemDetail { get; set; }
        public IRepository<PromotionItemParticipant> PromotionItemParticipant { get; set; }
        public IRepository<PromotionItemSpecialFilter> PromotionItemSpecialFilter { get; set; }
        public IRepository<PromotionItemMedia> PromotionItemMedia { get; set; }
        public IRepository<PromotionItemPeriod> PromotionItemPeriod { get; set; }
        public IRepository<PromotionItemPrize> PromotionItemPrize { get; set; }
        /// <summary>
        /// Criteria headers and their details are separate entity types with separate repositories.
        /// Both wrap DBontext, so a header handled through one and its details through the other
        /// stay on one context instance.
        /// </summary>
        public IRepository<PointsCriteriaHeader> PointsCriteriaHeader { get; set; }
        public IRepository<PointsCriteriaDetail> PointsCriteriaDetail { get; set; }
        public IRepository<VisitsCriteriaHeader> VisitsCriteriaHeader { get; set; }
        public IRepository<VisitsCriteriaDetail> VisitsCriteriaDetail { get; set; }
        public IRepository<PurchaseCriteriaHeader> PurchaseCriteriaHeader { get; set; }
        public IRepository<PurchaseCriteriaDetail> PurchaseCriteriaDetail { get; set; }
        public IRepository<FreeCriteriaHeader> FreeCriteriaHeader { get; set; }
        public IRepository<FreeCriteriaDetail> FreeCriteriaDetail { get; set; }
        public IRepository<PromotionItemArea> PromotionItemArea { get; set; }
        public IRepository<PromotionItemOutlet> PromotionItemOutlet { get; set; }

        public IRepository<StageGame> StageGame { get; set; }
        public IRepository<StageGamePeriod> StageGamePeriod { get; set; }
        public IRepository<StageGamePrize> StageGamePrize { get; set; }
        public IRepository<StageGameHeaderTx> StageGameHeaderTx { get; set; }

        public IRepository<PromotionTriggerTx> PromotionTriggerTx { get; set; }
        public IRepository<PromotionTriggerHeaderTx> PromotionTriggerHeaderTx { get; set; }
        public IRepository<PromotionTriggerQualifiedTx> PromotionTriggerQualifiedTx { get; set; }

        public IRepository<Playlist> Playlist { get; set; }
        /// <summary>
        /// The property is spelled PlaylistItem while its entity type is PlayListItem, differing
        /// only in the capital L. Code naming the type must use the type's casing.
        /// </summary>
        public IRepository<PlayListItem> PlaylistItem { get; set; }
        public IRepository<KioskAssignedPlaylist> KioskAssignedPlaylist { get; set; }
        public IRepository<KioskGroupAssignedPlaylist> KioskGroupAssignedPlaylist { get; set; }

        public IRepository<EntryHeaderTx> EntryHeaderTx { get; set; }
        public IRepository<EntryDetailTx> EntryDetailTx { get; set; }

        public IRepository<VoucherTicket> VoucherTicket { get; set; }
        public IRepository<UserDeviceLock> UserDeviceLock { get; set; }
        public IRepository<UserDeviceInteraction> UserDeviceInteraction { get; set; }
        public IRepository<RegisteredPrinter> RegisteredPrinter { get; set; }
        
        public IRepository<PointsBonusCriteriaHeader> PointsBonusCriteriaHeader { get; set; }
        public IRepository<PointsBonusCriteriaDetail> PointsBonusCriteriaDetail { get; set; }
        public IRepository<ScheduledBonusCriteriaHeader> ScheduledBonusCriteriaHeader { get; set; }
        public IRepository<ScheduledBonusCriteriaDetail> ScheduledBonusCriteriaDetail { get; set; }
        public IRepository<ContributingBonusCriteriaHeader> ContributingBonusCriteriaHeader { get; set; }
        /// <summary>
        /// Contributing and special-day bonus criteria have only header repositories here, unlike
        /// the points and scheduled bonus criteria, which also have detail repositories.
        /// </summary>
        public IRepository<SpecialDayBonusCriteriaHeader> SpecialDayBonusCriteriaHeader { get; set; }
        public IRepository<EntryInjection> EntryInjection { get; set; }
        
        public IRepository<RuleTemplate> RuleTemplate { get; set; }
        public IRepository<KioskMoreItem> KioskMoreItem { get; set; }
        /// <summary>
        /// The property name drops the underscore that the entity type Bonus_PaymentTx carries.
        /// Both spellings refer to this one repository.
        /// </summary>
        public IRepository<Bonus_PaymentTx> BonusPaymentTx { get; set; }
        
        /// <summary>
        /// Named LastCheckDate but typed over the LastAnalysisCheck entity. Search by the type name
        /// when tracing its model.
        /// </summary>
        public IRepository<LastAnalysisCheck> LastCheckDate { get; set; }

        /// <summary>
        /// The context must be non-null: it is stored without a check, and Dispose later calls it
        /// directly. Every repository property, including those with public setters, is assigned in
        /// this constructor, so none is null right after construction.
        /// </summary>
        public DataService(DbContext context)
        {
            // This assignment must come before the repository lines, because each of them reads
            // DBontext. If it were moved below them, every repository would be constructed with a
            // null context.
            DBontext = context;

            // Each RepositoryImp receives the same context reference rather than a fresh one. That
            // is what keeps every repository of this object on one context instance.
            TokenBalance = new RepositoryImp<TokenBalance>(DBontext);
            Invoice = new RepositoryImp<Invoice>(DBontext);
            Package = new RepositoryImp<Package>(DBontext);
            
            PayFastTx = new RepositoryImp<PayFastTx>(DBontext);
            PayPalTx = new RepositoryImp<PayPalTx>(DBontext);
            
            User = new RepositoryImp<ApplicationUser>(DBontext);
            
            Feature = new RepositoryImp<Feature>(DBontext);
            Permission = new RepositoryImp<Permission>(DBontext);
            TicketTX = new RepositoryImp<TicketTX>(DBontext);
            TicketType = new RepositoryImp<TicketType>(DBontext);
            SystemFolder = new RepositoryImp<SystemFolder>(DBontext);
            FolderFile = new RepositoryImp<FolderFile>(DBontext);
            Tier = new RepositoryImp<Tier>(DBontext);
            
            Group = new RepositoryImp<Group>(DBontext);
            GroupMember = new RepositoryImp<GroupMember>(DBontext);
            GroupAudit = new RepositoryImp<GroupAudit>(DBontext);

            PointsType = new RepositoryImp<PointsType>(DBontext);
            ServiceTiming = new RepositoryImp<ServiceTiming>(DBontext);
            Site = new RepositoryImp<Site>(DBontext);
            SpecialDay = new RepositoryImp<SpecialDay>(DBontext);
            Area = new RepositoryImp<Area>(DBontext);
            
            Kiosk = new RepositoryImp<Kiosk>(DBontext);
            KioskInteraction = new RepositoryImp<KioskInteraction>(DBontext);
            KioskGroup = new RepositoryImp<KioskGroup>(DBontext);
            // Link is constructed before Tier here, the reverse of the declaration order. This has
            // no effect: each construction takes only DBontext, and none of these lines reads
            // another repository.
            KioskGroupLink = new RepositoryImp<KioskGroupLink>(DBontext);
            KioskGroupTier = new RepositoryImp<KioskGroupTier>(DBontext);
            KioskGroupSettings = new RepositoryImp<KioskGroupSettings>(DBontext);
            KioskInteractionLog = new RepositoryImp<KioskInteractionLog>(DBontext);
            
            Game = new RepositoryImp<Game>(DBontext);
            VoucherConfig = new RepositoryImp<VoucherConfig>(DBontext);

            ElectronicDrawConfig = new RepositoryImp<ElectronicDrawConfig>(DBontext);
            ElectronicDrawGroup = new RepositoryImp<ElectronicDrawGroup>(DBontext);
            ElectronicDrawPrize = new RepositoryImp<ElectronicDrawPrize>(DBontext);
            ElectronicDrawTicketHeader = new RepositoryImp<ElectronicDrawTicketHeader>(DBontext);
            ElectronicDrawTicket = new RepositoryImp<ElectronicDrawTicket>(DBontext);
            ElectronicDrawWinner = new RepositoryImp<ElectronicDrawWinner>(DBontext);

            ManualDrawConfig = new RepositoryImp<ManualDrawConfig>(DBontext);
            ManualDrawGroup = new RepositoryImp<ManualDrawGroup>(DBontext);
            ManualDrawPrize = new RepositoryImp<ManualDrawPrize>(DBontext);
            ManualDrawTicketHeader = new RepositoryImp<ManualDrawTicketHeader>(DBontext);
            ManualDrawTicket = new RepositoryImp<ManualDrawTicket>(DBontext);
            ManualDrawWinner = new RepositoryImp<ManualDrawWinner>(DBontext);

            DiceAPrizeConfig = new RepositoryImp<DiceAPrizeConfig>(DBontext);
            DiceAPrizePrize = new RepositoryImp<DiceAPrizePrize>(DBontext);

            IncentivisorConfig = new RepositoryImp<IncentivisorConfig>(DBontext);
            IncentivisorPrize = new RepositoryImp<IncentivisorPrize>(DBontext);
            IncentivisorTicket = new RepositoryImp<IncentivisorTicket>(DBontext);

            DragonPickConfig = new RepositoryImp<DragonPickConfig>(DBontext);
            DragonPickPrize = new RepositoryImp<DragonPickPrize>(DBontext);
            DragonPickTx = new RepositoryImp<DragonPickTx>(DBontext);

            PickABoxConfig = new RepositoryImp<PickABoxConfig>(DBontext);
            PickABoxPrize = new RepositoryImp<PickABoxPrize>(DBontext);
            PickABoxTicket = new RepositoryImp<PickABoxTicket>(DBontext);

            Promotion = new RepositoryImp<Promotion>(DBontext);
            PromotionItem = new RepositoryImp<PromotionItem>(DBontext);
            PromotionItemDetail = new RepositoryImp<PromotionItemDetail>(DBontext);
            PromotionItemParticipant = new RepositoryImp<PromotionItemParticipant>(DBontext);
            PromotionItemSpecialFilter = new RepositoryImp<PromotionItemSpecialFilter>(DBontext);
            PromotionItemMedia = new RepositoryImp<PromotionItemMedia>(DBontext);
            PromotionItemPeriod = new RepositoryImp<PromotionItemPeriod>(DBontext);
            PromotionItemPrize = new RepositoryImp<PromotionItemPrize>(DBontext);
            PointsCriteriaHeader = new RepositoryImp<PointsCriteriaHeader>(DBontext);
            PointsCriteriaDetail = new RepositoryImp<PointsCriteriaDetail>(DBontext);
            VisitsCriteriaHeader = new RepositoryImp<VisitsCriteriaHeader>(DBontext);
            VisitsCriteriaDetail = new RepositoryImp<VisitsCriteriaDetail>(DBontext);
            PurchaseCriteriaHeader = new RepositoryImp<PurchaseCriteriaHeader>(DBontext);
            PurchaseCriteriaDetail = new RepositoryImp<PurchaseCriteriaDetail>(DBontext);
            FreeCriteriaHeader = new RepositoryImp<FreeCriteriaHeader>(DBontext);
            FreeCriteriaDetail = new RepositoryImp<FreeCriteriaDetail>(DBontext);
            PromotionItemArea = new RepositoryImp<PromotionItemArea>(DBontext);
            PromotionItemOutlet = new RepositoryImp<PromotionItemOutlet>(DBontext);

            StageGame = new RepositoryImp<StageGame>(DBontext);
            StageGamePeriod = new RepositoryImp<StageGamePeriod>(DBontext);
            StageGamePrize = new RepositoryImp<StageGamePrize>(DBontext);
            StageGameHeaderTx = new RepositoryImp<StageGameHeaderTx>(DBontext);

            PromotionTriggerTx = new RepositoryImp<PromotionTriggerTx>(DBontext);
            PromotionTriggerHeaderTx = new RepositoryImp<PromotionTriggerHeaderTx>(DBontext);
            PromotionTriggerQualifiedTx = new RepositoryImp<PromotionTriggerQualifiedTx>(DBontext);

            Playlist = new RepositoryImp<Playlist>(DBontext);
            // The generic argument is PlayListItem, with a capital L, while the property being
            // assigned is PlaylistItem.
            PlaylistItem = new RepositoryImp<PlayListItem>(DBontext);
            KioskAssignedPlaylist = new RepositoryImp<KioskAssignedPlaylist>(DBontext);
            KioskGroupAssignedPlaylist = new RepositoryImp<KioskGroupAssignedPlaylist>(DBontext);

            EntryHeaderTx = new RepositoryImp<EntryHeaderTx>(DBontext);
            EntryDetailTx = new RepositoryImp<EntryDetailTx>(DBontext);

            VoucherTicket = new RepositoryImp<VoucherTicket>(DBontext);
            UserDeviceLock = new RepositoryImp<UserDeviceLock>(DBontext);
            UserDeviceInteraction = new RepositoryImp<UserDeviceInteraction>(DBontext);
            RegisteredPrinter = new RepositoryImp<RegisteredPrinter>(DBontext);

            PointsBonusCriteriaHeader = new RepositoryImp<PointsBonusCriteriaHeader>(DBontext);
            PointsBonusCriteriaDetail = new RepositoryImp<PointsBonusCriteriaDetail>(DBontext);
            ScheduledBonusCriteriaHeader = new RepositoryImp<ScheduledBonusCriteriaHeader>(DBontext);
            ScheduledBonusCriteriaDetail = new RepositoryImp<ScheduledBonusCriteriaDetail>(DBontext);
            ContributingBonusCriteriaHeader = new RepositoryImp<ContributingBonusCriteriaHeader>(DBontext);
            SpecialDayBonusCriteriaHeader = new RepositoryImp<SpecialDayBonusCriteriaHeader>(DBontext);
            EntryInjection = new RepositoryImp<EntryInjection>(DBontext);

            RuleTemplate = new RepositoryImp<RuleTemplate>(DBontext);
            KioskMoreItem = new RepositoryImp<KioskMoreItem>(DBontext);
            BonusPaymentTx = new RepositoryImp<Bonus_PaymentTx>(DBontext);

            // This is the last repository assignment. A repository added to the class needs both a
            // property above and a line in this constructor; otherwise it stays null, because
            // nothing else in the class assigns it.
            LastCheckDate = new RepositoryImp<LastAnalysisCheck>(DBontext);
        }

        /// <summary>
        /// Disposes only the shared context; no repository is disposed on its own. A context passed
        /// in by a caller is disposed here as well, so that caller must not keep using it after
        /// this DataService has been disposed.
        /// </summary>
        public void Dispose()
        {
            // Calls through DBontext without a null check, so a null context given to the
            // constructor surfaces here as a NullReferenceException rather than at construction.
            this.DBontext.Dispose();
        }


    }
}
