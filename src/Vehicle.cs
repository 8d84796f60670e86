/*
 * Maps the Vehicle table for Entity Framework Core through data annotations. Each scalar property
 * is one column, and attributes fix its length, non-Unicode storage and SQL type. Each virtual
 * property is a navigation that EF Core can fill from related tables. Single references (Utilizer,
 * VehicleType, BlackBoxConfiguration) are resolved through their matching integer foreign-key
 * columns, while the collections hold rows of other tables that point back at a vehicle. The Plate
 * and UtilizerId pair is unique, so a plate can repeat only across different utilizers.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities;

/// <summary>
/// With the unique index, the database rejects a second vehicle with plate AB123CD under the same
/// UtilizerId, but accepts the same plate under another UtilizerId.
/// </summary>
[Table("Vehicle")]
[Index("Plate", "UtilizerId", Name = "IX_PlateUtilizer", IsUnique = true)]
public class Vehicle
{
    /// <summary>
    /// As a single int key, EF Core treats it as store-generated by convention, so a new vehicle is
    /// saved with 0 and receives its value after SaveChanges.
    /// </summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>
    /// The null! initialiser only satisfies nullable analysis; the column is required, capped at 10
    /// characters and stored as non-Unicode.
    /// </summary>
    [StringLength(10)]
    [Unicode(false)]
    public string Plate { get; set; } = null!;

    [StringLength(50)]
    [Unicode(false)]
    public string? Model { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Description { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Code { get; set; }

    public bool Disabled { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime LastUpdate { get; set; }

    /// <summary>
    /// Spatial column handled through NetTopologySuite; it is null when no position is stored.
    /// </summary>
    public NetTopologySuite.Geometries.Geometry? Position { get; set; }

    /// <summary>
    /// numeric(18, 2) keeps two decimals and at most 16 integer digits, so the largest storable
    /// value is 9999999999999999.99.
    /// </summary>
    [Column(TypeName = "numeric(18, 2)")]
    public decimal CurrentDailyKm { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? FollowCode { get; set; }

    [StringLength(10)]
    [Unicode(false)]
    public string? Color { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? LastPositionDate { get; set; }

    [Unicode(false)]
    public string? DisabledNotes { get; set; }

    [Column("YardID")]
    public int? YardId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Owner { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Ownership { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? ChassisCode { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ChassisBrand { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Supply { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Motorization { get; set; }

    /// <summary>
    /// Stored in column KW as text of up to 10 characters, not as a number.
    /// </summary>
    [Column("KW")]
    [StringLength(10)]
    [Unicode(false)]
    public string? Kw { get; set; }

    /// <summary>
    /// smalldatetime holds values to the minute only, so seconds are not kept.
    /// </summary>
    [Column(TypeName = "smalldatetime")]
    public DateTime? MatriculationDate { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? MountingBrand { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? MountingType { get; set; }

    public double BoxVolume { get; set; }

    public int Capacity { get; set; }

    [Column("MTT")]
    public int Mtt { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? BlackBox { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Licenses { get; set; }

    [Column(TypeName = "numeric(18, 2)")]
    public decimal? TotalDistance { get; set; }

    public DateTime? LastTotalDistanceUpdate { get; set; }

    public int? TotalTime { get; set; }

    [Column(TypeName = "numeric(18, 2)")]
    public decimal? LastTotalDistance { get; set; }

    public int? LastTotalTime { get; set; }

    public DateTime? LastTotalTimeUpdate { get; set; }

    /// <summary>
    /// [Required] maps the column as NOT NULL even though the C# type is bool?.
    /// </summary>
    [Required]
    public bool? Plannable { get; set; }

    [Column("VehicleTypeID")]
    public int? VehicleTypeId { get; set; }

    public int? UtilizerType { get; set; }

    /// <summary>
    /// Non-nullable, so every vehicle has a Utilizer; it is also the second column of the unique
    /// plate index.
    /// </summary>
    [Column("UtilizerID")]
    public int UtilizerId { get; set; }

    public int? ResourceType { get; set; }

    [Column("BlackBoxConfigurationID")]
    public int? BlackBoxConfigurationId { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? CompanyCode { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? ExternalCode { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EndUseDate { get; set; }

    [Unicode(false)]
    public string? GeneralNotes { get; set; }

    public double? Weight { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? MountingCode { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? MountingSerialNumber { get; set; }

    [Unicode(false)]
    public string? MountingNotes { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? PurchaseDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? WarrantyStartDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? WarrantyEndDate { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? WarrantyCode { get; set; }

    public byte State { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? ExternalLink { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    /// <summary>
    /// Optional because BlackBoxConfigurationId is nullable; it is paired with
    /// BlackBoxConfiguration.Vehicles.
    /// </summary>
    [ForeignKey("BlackBoxConfigurationId")]
    [InverseProperty("Vehicles")]
    public virtual BlackBoxConfiguration? BlackBoxConfiguration { get; set; }

    /// <summary>
    /// Required reference set through UtilizerId; null! only silences nullable warnings until EF
    /// Core loads or assigns it.
    /// </summary>
    [ForeignKey("UtilizerId")]
    [InverseProperty("Vehicles")]
    public virtual Company Utilizer { get; set; } = null!;

    [ForeignKey("VehicleTypeId")]
    [InverseProperty("Vehicles")]
    public virtual VehicleType? VehicleType { get; set; }

    /// <summary>
    /// Activity points at Vehicle twice, as Trailer and as Vehicle, so InverseProperty tells EF
    /// Core which foreign key fills this collection and the next one; without it the two
    /// relationships would be ambiguous.
    /// </summary>
    [InverseProperty("Trailer")]
    public virtual ICollection<Activity> ActivityTrailers { get; set; } = new HashSet<Activity>();

    /// <summary>
    /// Collections start as empty HashSets, so code can add to them on a new vehicle without a null
    /// check.
    /// </summary>
    [InverseProperty("Vehicle")]
    public virtual ICollection<Activity> ActivityVehicles { get; set; } = new HashSet<Activity>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<BinEmptying> BinEmptyings { get; set; } = new HashSet<BinEmptying>();

    /// <summary>
    /// Filled from Device rows whose DefaultVehicle is this vehicle; these are separate from the
    /// dated links in VehicleDevices.
    /// </summary>
    [InverseProperty("DefaultVehicle")]
    public virtual ICollection<Device> Devices { get; set; } = new HashSet<Device>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<EconomyFueling> EconomyFuelings { get; set; } = new HashSet<EconomyFueling>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<FixDocument> FixDocuments { get; set; } = new HashSet<FixDocument>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<FixExpiry> FixExpiries { get; set; } = new HashSet<FixExpiry>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<FollowEvent> FollowEvents { get; set; } = new HashSet<FollowEvent>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<FollowItem> FollowItems { get; set; } = new HashSet<FollowItem>();

    /// <summary>
    /// This and the next collection split the same way as the Activity pair, by the Trailer and
    /// Vehicle references of PlanningItem.
    /// </summary>
    [InverseProperty("Trailer")]
    public virtual ICollection<PlanningItem> PlanningItemTrailers { get; set; } = new HashSet<PlanningItem>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<PlanningItem> PlanningItemVehicles { get; set; } = new HashSet<PlanningItem>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<RdsReport> RdsReports { get; set; } = new HashSet<RdsReport>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<SignalVehicle> SignalVehicles { get; set; } = new HashSet<SignalVehicle>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<VehicleCalendar> VehicleCalendars { get; set; } = new HashSet<VehicleCalendar>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<VehicleDevice> VehicleDevices { get; set; } = new HashSet<VehicleDevice>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<VehicleInsurance> VehicleInsurances { get; set; } = new HashSet<VehicleInsurance>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<VehicleOdometer> VehicleOdometers { get; set; } = new HashSet<VehicleOdometer>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<VehicleOnBoardRegister> VehicleOnBoardRegisters { get; set; } = new HashSet<VehicleOnBoardRegister>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<VehicleOrder> VehicleOrders { get; set; } = new HashSet<VehicleOrder>();

    [InverseProperty("Vehicle")]
    public virtual ICollection<VehicleWarranty> VehicleWarranties { get; set; } = new HashSet<VehicleWarranty>();

    /// <summary>
    /// ForeignKey on a collection together with InverseProperty to Document.Vehicles describes a
    /// many-to-many link, with VehicleId as this side's join column.
    /// </summary>
    [ForeignKey("VehicleId")]
    [InverseProperty("Vehicles")]
    public virtual ICollection<Document> Documents { get; set; } = new HashSet<Document>();

    /// <summary>
    /// A many-to-many link to Yard, built the same way as Documents and separate from the scalar
    /// YardId column.
    /// </summary>
    [ForeignKey("VehicleId")]
    [InverseProperty("Vehicles")]
    public virtual ICollection<Yard> Yards { get; set; } = new HashSet<Yard>();
}
