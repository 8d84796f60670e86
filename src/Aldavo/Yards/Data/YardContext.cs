/*
 * Declares the EF Core model of the yard database: one DbSet per entity type, whose tables and
 * relationships come from the attributes on each entity. It adds composite primary keys that those
 * attributes leave unset. The public constructor takes options typed to YardContext and the
 * protected one takes untyped options. A derived context can therefore be built from options of
 * its own type and still share this whole model. DbContext assigns the DbSet properties when an
 * instance is constructed, so their null! initializers are never what callers see.
 */
using Aldavo.Yards.Data.Entities;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data
{
    /// <summary>
    /// The yard database: one DbSet for every table. The server contexts derive from it and pass
    /// in options typed to themselves.
    /// </summary>
    public class YardContext : DbContext
    {
        /// <summary>
        /// Taking DbContextOptions&lt;YardContext&gt; means the container supplies the options
        /// built for YardContext, not those of a derived context.
        /// </summary>
        public YardContext(DbContextOptions<YardContext> options)
            : base(options) { }

        /// <summary>
        /// Protected, so only derived contexts call it; each can pass its own typed options, which
        /// keeps its own provider and connection.
        /// </summary>
        protected YardContext(DbContextOptions options)
            : base(options) { }

        /// <summary>
        /// Every set is virtual, so a derived context or a test double can override it.
        /// </summary>
        public virtual DbSet<Account> Accounts { get; set; } = null!;
        public virtual DbSet<Activity> Activities { get; set; } = null!;
        /// <summary>
        /// ActivityDump rows reference a waste type and a yard in three roles: carrier, producer
        /// and yard.
        /// </summary>
        public virtual DbSet<ActivityDump> ActivityDumps { get; set; } = null!;
        public virtual DbSet<ActivityElement> ActivityElements { get; set; } = null!;
        public virtual DbSet<ActivityElementPicture> ActivityElementPictures { get; set; } = null!;
        public virtual DbSet<ActivityReason> ActivityReasons { get; set; } = null!;
        public virtual DbSet<ActivityTransmission> ActivityTransmissions { get; set; } = null!;
        /// <summary>
        /// Keyed by ActivityId then UserId in OnModelCreating, so a user can be attached to a given
        /// activity only once.
        /// </summary>
        public virtual DbSet<ActivityUser> ActivityUsers { get; set; } = null!;
        public virtual DbSet<Arera> Areras { get; set; } = null!;
        public virtual DbSet<Bin> Bins { get; set; } = null!;
        public virtual DbSet<BinEmptying> BinEmptyings { get; set; } = null!;
        /// <summary>
        /// The key includes AssociationDate, so the same bin and estate pair may be stored again
        /// under another date.
        /// </summary>
        public virtual DbSet<BinEstate> BinEstates { get; set; } = null!;
        public virtual DbSet<BinType> BinTypes { get; set; } = null!;
        public virtual DbSet<BlackBoxConfiguration> BlackBoxConfigurations { get; set; } = null!;
        public virtual DbSet<Budget> Budgets { get; set; } = null!;
        public virtual DbSet<BudgetMngValue> BudgetMngValues { get; set; } = null!;
        public virtual DbSet<BudgetOrder> BudgetOrders { get; set; } = null!;
        public virtual DbSet<BudgetStaff> BudgetStaffs { get; set; } = null!;
        public virtual DbSet<BudgetStaffValue> BudgetStaffValues { get; set; } = null!;
        public virtual DbSet<BudgetValue> BudgetValues { get; set; } = null!;
        public virtual DbSet<CalendarKind> CalendarKinds { get; set; } = null!;
        public virtual DbSet<CcsBin> CcsBins { get; set; } = null!;
        public virtual DbSet<CcsDataRecord> CcsDataRecords { get; set; } = null!;
        /// <summary>
        /// Keyed by FollowCode and AssociationDate, which allows one row per code per date.
        /// </summary>
        public virtual DbSet<CcsVehicle> CcsVehicles { get; set; } = null!;
        public virtual DbSet<CensusItem> CensusItems { get; set; } = null!;
        public virtual DbSet<Company> Companies { get; set; } = null!;
        /// <summary>
        /// Found by a single key value in the example, and linked many-to-many to accounts,
        /// services and yards.
        /// </summary>
        public virtual DbSet<Comuni> Comunis { get; set; } = null!;
        public virtual DbSet<CostCenter> CostCenters { get; set; } = null!;
        public virtual DbSet<Customer> Customers { get; set; } = null!;
        public virtual DbSet<DailyTrip> DailyTrips { get; set; } = null!;
        public virtual DbSet<DesignPoint> DesignPoints { get; set; } = null!;
        public virtual DbSet<Device> Devices { get; set; } = null!;
        public virtual DbSet<DigitalHubConfig> DigitalHubConfigs { get; set; } = null!;
        /// <summary>
        /// The link, dictionary and waste-type config sets are all keyed first by GestoCampaignId,
        /// so their rows group per campaign.
        /// </summary>
        public virtual DbSet<DigitalHubConfigLink> DigitalHubConfigLinks { get; set; } = null!;
        public virtual DbSet<DigitalHubConfigWasteDictionary> DigitalHubConfigWasteDictionaries { get; set; } = null!;
        public virtual DbSet<DigitalHubConfigWasteType> DigitalHubConfigWasteTypes { get; set; } = null!;
        /// <summary>
        /// Its key is the value Yard.PoiType stores, a string of at most 16 characters on the yard
        /// side.
        /// </summary>
        public virtual DbSet<DigitalHubPoiType> DigitalHubPoiTypes { get; set; } = null!;
        /// <summary>
        /// Keyed by Category and Type together.
        /// </summary>
        public virtual DbSet<DigitalHubService> DigitalHubServices { get; set; } = null!;
        public virtual DbSet<DigitalHubView> DigitalHubViews { get; set; } = null!;
        public virtual DbSet<Document> Documents { get; set; } = null!;
        public virtual DbSet<EcoAccess> EcoAccesses { get; set; } = null!;
        public virtual DbSet<EcoDelivery> EcoDeliveries { get; set; } = null!;
        /// <summary>
        /// The Arera, bin type, user type, vehicle type and waste type economy sets are keyed by
        /// OrderId, the type id and Year. A second row for the same order, type and year is
        /// rejected.
        /// </summary>
        public virtual DbSet<EconomyArera> EconomyAreras { get; set; } = null!;
        public virtual DbSet<EconomyBinType> EconomyBinTypes { get; set; } = null!;
        public virtual DbSet<EconomyFueling> EconomyFuelings { get; set; } = null!;
        /// <summary>
        /// EconomyOtherCost puts Year before Code, so its key is order, year, then a free code
        /// instead of a type id.
        /// </summary>
        public virtual DbSet<EconomyOtherCost> EconomyOtherCosts { get; set; } = null!;
        public virtual DbSet<EconomyUserType> EconomyUserTypes { get; set; } = null!;
        public virtual DbSet<EconomyVehicleType> EconomyVehicleTypes { get; set; } = null!;
        public virtual DbSet<EconomyWasteType> EconomyWasteTypes { get; set; } = null!;
        public virtual DbSet<Equipment> Equipment { get; set; } = null!;
        public virtual DbSet<Estate> Estates { get; set; } = null!;
        /// <summary>
        /// The Fix entities carry [Table] names containing a dot, such as Fix.Document. With no
        /// Schema given, EF Core takes the whole string as the table name in the default schema.
        /// </summary>
        public virtual DbSet<FixActivity> FixActivities { get; set; } = null!;
        public virtual DbSet<FixActivityGroup> FixActivityGroups { get; set; } = null!;
        public virtual DbSet<FixActivityService> FixActivityServices { get; set; } = null!;
        public virtual DbSet<FixCheckList> FixCheckLists { get; set; } = null!;
        public virtual DbSet<FixDocument> FixDocuments { get; set; } = null!;
        public virtual DbSet<FixExpiry> FixExpiries { get; set; } = null!;
        public virtual DbSet<FixGarage> FixGarages { get; set; } = null!;
        public virtual DbSet<FixService> FixServices { get; set; } = null!;
        public virtual DbSet<FixServiceRow> FixServiceRows { get; set; } = null!;
        public virtual DbSet<FleetActivitiesList> FleetActivitiesLists { get; set; } = null!;
        public virtual DbSet<FleetActivity> FleetActivities { get; set; } = null!;
        public virtual DbSet<FollowEvent> FollowEvents { get; set; } = null!;
        public virtual DbSet<FollowItem> FollowItems { get; set; } = null!;
        /// <summary>
        /// Account links to it many-to-many through its Gestos collection.
        /// </summary>
        public virtual DbSet<GestoCampaign> GestoCampaigns { get; set; } = null!;
        public virtual DbSet<Irregularity> Irregularities { get; set; } = null!;
        public virtual DbSet<IrregularityFile> IrregularityFiles { get; set; } = null!;
        public virtual DbSet<IrregularityType> IrregularityTypes { get; set; } = null!;
        public virtual DbSet<Job> Jobs { get; set; } = null!;
        public virtual DbSet<Location> Locations { get; set; } = null!;
        public virtual DbSet<Mission> Missions { get; set; } = null!;
        public virtual DbSet<MissionPicture> MissionPictures { get; set; } = null!;
        public virtual DbSet<MissionSign> MissionSigns { get; set; } = null!;
        /// <summary>
        /// Keyed by Id and ObjectGuid together, so Id alone need not be unique.
        /// </summary>
        public virtual DbSet<ObjectStoredTicket> ObjectStoredTickets { get; set; } = null!;
        public virtual DbSet<Operator> Operators { get; set; } = null!;
        /// <summary>
        /// Yards, services, service types, garages and economy rows hold OrderId. Accounts, vehicle
        /// types and waste types join to orders many-to-many.
        /// </summary>
        public virtual DbSet<Order> Orders { get; set; } = null!;
        public virtual DbSet<Planning> Plannings { get; set; } = null!;
        /// <summary>
        /// A planning item can point at the Vehicle table twice, as vehicle and as trailer.
        /// </summary>
        public virtual DbSet<PlanningItem> PlanningItems { get; set; } = null!;
        public virtual DbSet<Presence> Presences { get; set; } = null!;
        public virtual DbSet<RdsReport> RdsReports { get; set; } = null!;
        public virtual DbSet<RefreshToken> RefreshTokens { get; set; } = null!;
        public virtual DbSet<Report> Reports { get; set; } = null!;
        public virtual DbSet<ReportConfig> ReportConfigs { get; set; } = null!;
        /// <summary>
        /// Keyed by ReportId then OrderId, so each report and order pair is stored once.
        /// </summary>
        public virtual DbSet<ReportOrder> ReportOrders { get; set; } = null!;
        public virtual DbSet<Service> Services { get; set; } = null!;
        public virtual DbSet<ServiceType> ServiceTypes { get; set; } = null!;
        public virtual DbSet<Signal> Signals { get; set; } = null!;
        public virtual DbSet<SignalLog> SignalLogs { get; set; } = null!;
        public virtual DbSet<SignalPicture> SignalPictures { get; set; } = null!;
        public virtual DbSet<SignalVehicle> SignalVehicles { get; set; } = null!;
        public virtual DbSet<SignalVehiclePicture> SignalVehiclePictures { get; set; } = null!;
        public virtual DbSet<SnapCampaign> SnapCampaigns { get; set; } = null!;
        public virtual DbSet<SnapField> SnapFields { get; set; } = null!;
        public virtual DbSet<SnapItem> SnapItems { get; set; } = null!;
        public virtual DbSet<SnapItemDocument> SnapItemDocuments { get; set; } = null!;
        public virtual DbSet<SnapValue> SnapValues { get; set; } = null!;
        public virtual DbSet<Street> Streets { get; set; } = null!;
        public virtual DbSet<Ticket> Tickets { get; set; } = null!;
        public virtual DbSet<TicketDocument> TicketDocuments { get; set; } = null!;
        public virtual DbSet<TicketLog> TicketLogs { get; set; } = null!;
        public virtual DbSet<TimeShift> TimeShifts { get; set; } = null!;
        public virtual DbSet<User> Users { get; set; } = null!;
        public virtual DbSet<UserCalendar> UserCalendars { get; set; } = null!;
        public virtual DbSet<UserType> UserTypes { get; set; } = null!;
        public virtual DbSet<Vehicle> Vehicles { get; set; } = null!;
        public virtual DbSet<VehicleCalendar> VehicleCalendars { get; set; } = null!;
        /// <summary>
        /// Keyed by DeviceId, VehicleId and StartDate, so a device can be fitted to the same
        /// vehicle again from a later start date.
        /// </summary>
        public virtual DbSet<VehicleDevice> VehicleDevices { get; set; } = null!;
        public virtual DbSet<VehicleInsurance> VehicleInsurances { get; set; } = null!;
        /// <summary>
        /// Keyed by VehicleId then Timestamp, giving one reading per vehicle per instant. With the
        /// vehicle first, a lookup by vehicle can use the key's index, while a lookup by time alone
        /// cannot.
        /// </summary>
        public virtual DbSet<VehicleOdometer> VehicleOdometers { get; set; } = null!;
        public virtual DbSet<VehicleOnBoardRegister> VehicleOnBoardRegisters { get; set; } = null!;
        public virtual DbSet<VehicleOrder> VehicleOrders { get; set; } = null!;
        public virtual DbSet<VehicleType> VehicleTypes { get; set; } = null!;
        public virtual DbSet<VehicleWarranty> VehicleWarranties { get; set; } = null!;
        public virtual DbSet<WasteType> WasteTypes { get; set; } = null!;
        public virtual DbSet<Yard> Yards { get; set; } = null!;
        public virtual DbSet<YardAppointment> YardAppointments { get; set; } = null!;

        /// <summary>
        /// Entities with several [Key] attributes take their composite key here, in column order.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Member order inside each anonymous type is the key column order. ActivityUser's key,
            // for instance, is (ActivityId, UserId), which SQL Server indexes with ActivityId
            // leading.
            modelBuilder.Entity<ActivityUser>().HasKey(e => new { e.ActivityId, e.UserId });
            modelBuilder.Entity<BinEstate>().HasKey(e => new { e.BinId, e.EstateId, e.AssociationDate });
            modelBuilder.Entity<CcsVehicle>().HasKey(e => new { e.FollowCode, e.AssociationDate });
            modelBuilder.Entity<DigitalHubConfigLink>().HasKey(e => new { e.GestoCampaignId, e.Code });
            modelBuilder.Entity<DigitalHubConfigWasteDictionary>().HasKey(e => new { e.GestoCampaignId, e.Waste });
            // The widest key here, with four columns: campaign, waste type, service category and
            // service type.
            modelBuilder.Entity<DigitalHubConfigWasteType>().HasKey(e => new { e.GestoCampaignId, e.WasteTypeId, e.ServiceCategory, e.ServiceType });
            modelBuilder.Entity<DigitalHubService>().HasKey(e => new { e.Category, e.Type });
            modelBuilder.Entity<EconomyArera>().HasKey(e => new { e.OrderId, e.AreraId, e.Year });
            modelBuilder.Entity<EconomyBinType>().HasKey(e => new { e.OrderId, e.BinTypeId, e.Year });
            modelBuilder.Entity<EconomyOtherCost>().HasKey(e => new { e.OrderId, e.Year, e.Code });
            modelBuilder.Entity<EconomyUserType>().HasKey(e => new { e.OrderId, e.UserTypeId, e.Year });
            modelBuilder.Entity<EconomyVehicleType>().HasKey(e => new { e.OrderId, e.VehicleTypeId, e.Year });
            modelBuilder.Entity<EconomyWasteType>().HasKey(e => new { e.OrderId, e.WasteTypeId, e.Year });
            modelBuilder.Entity<ObjectStoredTicket>().HasKey(e => new { e.Id, e.ObjectGuid });
            modelBuilder.Entity<ReportOrder>().HasKey(e => new { e.ReportId, e.OrderId });
            modelBuilder.Entity<VehicleDevice>().HasKey(e => new { e.DeviceId, e.VehicleId, e.StartDate });
            modelBuilder.Entity<VehicleOdometer>().HasKey(e => new { e.VehicleId, e.Timestamp });
        }
    }
}
