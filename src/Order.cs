/*
 * Maps the Order table: a name, a required code and many feature switches for planning prints,
 * signals, mobile updates and economy figures. The first block of collections is one-to-many, so
 * each child carries its own Order reference and foreign key. The second block, marked with
 * ForeignKey("OrderId"), holds many-to-many links whose far ends are each an Orders collection.
 * The constructor fills all of them, so a new order can collect children before it is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("Order")]
    public class Order
    {
        public Order()
        {
            // The null! initializers run before this body, so these assignments decide what a new
            // Order holds. Dropping one would leave that navigation null on a fresh instance, and
            // calling Add on it would then throw.
            ActivityReasons = new HashSet<ActivityReason>();
            CostCenters = new HashSet<CostCenter>();
            Devices = new HashSet<Device>();
            EconomyAreras = new HashSet<EconomyArera>();
            EconomyBinTypes = new HashSet<EconomyBinType>();
            EconomyOtherCosts = new HashSet<EconomyOtherCost>();
            EconomyUserTypes = new HashSet<EconomyUserType>();
            EconomyVehicleTypes = new HashSet<EconomyVehicleType>();
            EconomyWasteTypes = new HashSet<EconomyWasteType>();
            FixActivities = new HashSet<FixActivity>();
            FixGarages = new HashSet<FixGarage>();
            GestoCampaigns = new HashSet<GestoCampaign>();
            IrregularityTypes = new HashSet<IrregularityType>();
            Plannings = new HashSet<Planning>();
            RdsReports = new HashSet<RdsReport>();
            ReportOrders = new HashSet<ReportOrder>();
            ServiceTypes = new HashSet<ServiceType>();
            Services = new HashSet<Service>();
            Tickets = new HashSet<Ticket>();
            TimeShifts = new HashSet<TimeShift>();
            VehicleOrders = new HashSet<VehicleOrder>();
            Yards = new HashSet<Yard>();
            Accounts = new HashSet<Account>();
            CalendarKinds = new HashSet<CalendarKind>();
            Companies = new HashSet<Company>();
            ComuniCodes = new HashSet<Comuni>();
            Equipment = new HashSet<Equipment>();
            // GestoCampaignsNavigation is a second, separate relation to GestoCampaign.
            // GestoCampaigns pairs with GestoCampaign.Order; this one pairs many-to-many with
            // GestoCampaign.Orders, so one campaign can belong to one order and also be linked to
            // several.
            GestoCampaignsNavigation = new HashSet<GestoCampaign>();
            UserTypes = new HashSet<UserType>();
            Users = new HashSet<User>();
            VehicleTypes = new HashSet<VehicleType>();
            WasteTypes = new HashSet<WasteType>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Name { get; set; } = null!;
        [StringLength(250)]
        [Unicode(false)]
        public string? Description { get; set; }
        /// <summary>
        /// Code is non-nullable under nullable reference types, so EF Core treats it as a required
        /// column; Description may be null.
        /// </summary>
        [StringLength(50)]
        [Unicode(false)]
        public string Code { get; set; } = null!;
        /// <summary>
        /// The property name drops the underscore of the NV_AppAutoConfirmed column. As a plain
        /// bool it is always stored as true or false, unlike the bool? switches that follow, where
        /// null is a third state apart from false.
        /// </summary>
        [Column("NV_AppAutoConfirmed")]
        public bool NvAppAutoConfirmed { get; set; }
        public bool? ManageUserPresence { get; set; }
        public bool? ViewVehicleCodeInsteadPlate { get; set; }
        public bool? ViewZoneOnPlanningPrint { get; set; }
        [Column("ViewCDCOnPlanningPrint")]
        public bool? ViewCdconPlanningPrint { get; set; }
        public bool? ViewDeviceOnPlanningPrint { get; set; }
        public bool? ViewAvailableUsersOnPlanningPrint { get; set; }
        public bool? ManageTruckTrailers { get; set; }
        /// <summary>
        /// A nullable TimeSpan maps to a time-of-day column, so only the clock time is kept, and
        /// null leaves the column empty.
        /// </summary>
        public TimeSpan? SmsSendTime { get; set; }
        public bool? ManageCdrBooking { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string? UrlEcoportale { get; set; }
        public bool? IsOperatorReportAvailable { get; set; }
        /// <summary>
        /// The four Economy columns contain a dot in their database names, so Column gives the
        /// exact name while the property drops the dot. EconomyAmount is stored with the money
        /// type.
        /// </summary>
        [Column("Economy.StartDate", TypeName = "datetime")]
        public DateTime? EconomyStartDate { get; set; }
        [Column("Economy.EndDate", TypeName = "datetime")]
        public DateTime? EconomyEndDate { get; set; }
        [Column("Economy.Duration")]
        public int? EconomyDuration { get; set; }
        [Column("Economy.Amount", TypeName = "money")]
        public decimal? EconomyAmount { get; set; }
        public bool? UseActivityElementCanceledReason { get; set; }
        public bool? IsEasyWasteAvailable { get; set; }
        public bool IsUserAddendumEnabled { get; set; }
        /// <summary>
        /// Required makes this column non-nullable in the model even though the CLR type is bool?,
        /// so the stored value is always true or false.
        /// </summary>
        [Required]
        public bool? EnableSignalGeoCoding { get; set; }
        /// <summary>
        /// Column keeps the upper-case UOT spelling of the database name. ViewCDCOnPlanningPrint
        /// and ShowPlanningItemXDataInPlanning do the same, and their property names use different
        /// casing.
        /// </summary>
        [Column("LimitSignalViewUsingUOT")]
        public bool LimitSignalViewUsingUot { get; set; }
        public bool ViewServiceExternalCodeOnPlanningPrint { get; set; }
        public bool ReflectWasteColorInPlanningPrintCells { get; set; }
        public bool OrderServicesByTypeInPlanningPrint { get; set; }
        public bool UpdateActivityElementCensusItemByMobileApp { get; set; }
        [Column("ShowPlanningItemXDataInPlanning")]
        public bool ShowPlanningItemXdataInPlanning { get; set; }
        public bool CouldChangeServiceInPlanningItem { get; set; }
        public bool CouldBulkCertifyOnlyIfWarned { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string? MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }
        public bool UseSignalTransmission { get; set; }
        public bool ViewTranscodedRfid { get; set; }

        /// <summary>
        /// Each collection in this block names Order as its inverse, so the child type holds a
        /// single Order reference and its own foreign key, as Planning does with OrderId.
        /// </summary>
        [InverseProperty("Order")]
        public virtual ICollection<ActivityReason> ActivityReasons { get; set; } = null!;
        [InverseProperty("Order")]
        public virtual ICollection<CostCenter> CostCenters { get; set; } = null!;
        [InverseProperty("Order")]
        public virtual ICollection<Device> Devices { get; set; } = null!;
        [InverseProperty("Order")]
        public virtual ICollection<EconomyArera> EconomyAreras { get; set; } = null!;
        [InverseProperty("Order")]
        public virtual ICollection<EconomyBinType> EconomyBinTypes { get; set; } = null!;
        [InverseProperty("Order")]
        public virtual ICollection<EconomyOtherCost> EconomyOtherCosts { get; set; } = null!;
        [InverseProperty("Order")]
        public virtual ICollection<EconomyUserType> EconomyUserTypes { get; set; } = null!;
        [InverseProperty("Order")]
        public virtual ICollection<EconomyVehicleType> EconomyVehicleTypes { get; set; } = null!;
        [InverseProperty("Order")]
        public virtual ICollection<EconomyWasteType> EconomyWasteTypes { get; set; } = null!;
        [InverseProperty("Order")]
        public virtual ICollection<FixActivity> FixActivities { get; set; } = null!;
        [InverseProperty("Order")]
        public virtual ICollection<FixGarage> FixGarages { get; set; } = null!;
        [InverseProperty("Order")]
        public virtual ICollection<GestoCampaign> GestoCampaigns { get; set; } = null!;
        [InverseProperty("Order")]
        public virtual ICollection<IrregularityType> IrregularityTypes { get; set; } = null!;
        [InverseProperty("Order")]
        public virtual ICollection<Planning> Plannings { get; set; } = null!;
        [InverseProperty("Order")]
        public virtual ICollection<RdsReport> RdsReports { get; set; } = null!;
        [InverseProperty("Order")]
        public virtual ICollection<ReportOrder> ReportOrders { get; set; } = null!;
        [InverseProperty("Order")]
        public virtual ICollection<ServiceType> ServiceTypes { get; set; } = null!;
        [InverseProperty("Order")]
        public virtual ICollection<Service> Services { get; set; } = null!;
        [InverseProperty("Order")]
        public virtual ICollection<Ticket> Tickets { get; set; } = null!;
        [InverseProperty("Order")]
        public virtual ICollection<TimeShift> TimeShifts { get; set; } = null!;
        [InverseProperty("Order")]
        public virtual ICollection<VehicleOrder> VehicleOrders { get; set; } = null!;
        [InverseProperty("Order")]
        public virtual ICollection<Yard> Yards { get; set; } = null!;

        /// <summary>
        /// ForeignKey names OrderId, the link-side column pointing at this order, and
        /// InverseProperty names the Orders collection on the other type. Because both ends are
        /// collections, each pair is a many-to-many relation.
        /// </summary>
        [ForeignKey("OrderId")]
        [InverseProperty("Orders")]
        public virtual ICollection<Account> Accounts { get; set; } = null!;
        [ForeignKey("OrderId")]
        [InverseProperty("Orders")]
        public virtual ICollection<CalendarKind> CalendarKinds { get; set; } = null!;
        [ForeignKey("OrderId")]
        [InverseProperty("Orders")]
        public virtual ICollection<Company> Companies { get; set; } = null!;
        [ForeignKey("OrderId")]
        [InverseProperty("Orders")]
        public virtual ICollection<Comuni> ComuniCodes { get; set; } = null!;
        /// <summary>
        /// The navigation keeps the singular name Equipment even though it holds a collection of
        /// Equipment entities.
        /// </summary>
        [ForeignKey("OrderId")]
        [InverseProperty("Orders")]
        public virtual ICollection<Equipment> Equipment { get; set; } = null!;
        [ForeignKey("OrderId")]
        [InverseProperty("Orders")]
        public virtual ICollection<GestoCampaign> GestoCampaignsNavigation { get; set; } = null!;
        [ForeignKey("OrderId")]
        [InverseProperty("Orders")]
        public virtual ICollection<UserType> UserTypes { get; set; } = null!;
        [ForeignKey("OrderId")]
        [InverseProperty("Orders")]
        public virtual ICollection<User> Users { get; set; } = null!;
        [ForeignKey("OrderId")]
        [InverseProperty("Orders")]
        public virtual ICollection<VehicleType> VehicleTypes { get; set; } = null!;
        [ForeignKey("OrderId")]
        [InverseProperty("Orders")]
        public virtual ICollection<WasteType> WasteTypes { get; set; } = null!;
    }
}
