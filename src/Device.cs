/*
 * Maps the Device table: identity and SIM details, hardware descriptors, a spatial position and
 * GeoJSON text, plus four optional references to a black box configuration, a default vehicle, a
 * campaign and an order. Five collections list the activities, bin emptyings, missions, planning
 * items and vehicle links that point back to the device. Every foreign key here is nullable, so a
 * device can be saved before any of those rows exist. The text columns are non-Unicode, which on
 * SQL Server means varchar storage.
 */
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Aldavo.Yards.Data.Entities
{
    [Table("Device")]
    public class Device
    {
        /// <summary>
        /// Starts every child collection as an empty HashSet, so code can add children to an
        /// unsaved device without null checks; EF Core fills these sets when loading.
        /// </summary>
        public Device()
        {
            Activities = new HashSet<Activity>();
            BinEmptyings = new HashSet<BinEmptying>();
            Missions = new HashSet<Mission>();
            PlanningItems = new HashSet<PlanningItem>();
            VehicleDevices = new HashSet<VehicleDevice>();
        }

        /// <summary>
        /// Integer key in column ID; by convention the database generates its value on insert.
        /// </summary>
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("IMEI")]
        [StringLength(50)]
        [Unicode(false)]
        public string Imei { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Name { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Description { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Password { get; set; }
        /// <summary>
        /// Not nullable, so every row stores an explicit true or false, and new instances default
        /// to false.
        /// </summary>
        public bool Disabled { get; set; }
        /// <summary>
        /// Nullable, unlike Customer.GestoCampaignId, so the GestoCampaign relationship below is
        /// optional and a device may belong to no campaign.
        /// </summary>
        [Column("GestoCampaignID")]
        public int? GestoCampaignId { get; set; }
        /// <summary>
        /// Spatial column through NetTopologySuite. It is separate from GeoJson, which holds text
        /// with no length limit, mapped to varchar(max).
        /// </summary>
        public Geometry Position { get; set; }
        [StringLength(10)]
        [Unicode(false)]
        public string Color { get; set; }
        [Column("OrderID")]
        public int? OrderId { get; set; }
        /// <summary>
        /// A byte, so the column holds only values 0 to 255.
        /// </summary>
        public byte DeviceType { get; set; }
        /// <summary>
        /// Optional reference used by DefaultVehicle below. It is separate from the VehicleDevices
        /// collection, so a device has two independent paths to vehicles.
        /// </summary>
        [Column("DefaultVehicleID")]
        public int? DefaultVehicleId { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Tipology { get; set; }
        [Column("DeviceSN")]
        [StringLength(50)]
        [Unicode(false)]
        public string DeviceSn { get; set; }
        [StringLength(255)]
        [Unicode(false)]
        public string Message { get; set; }
        [Unicode(false)]
        public string GeoJson { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string Manufacturer { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Model { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Provider { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string FollowCode { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string SimOwner { get; set; }
        [Column("SimIMEI")]
        [StringLength(50)]
        [Unicode(false)]
        public string SimImei { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string SimNumber { get; set; }
        [Column("BlackBoxConfigurationID")]
        public int? BlackBoxConfigurationId { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// Each reference pairs with a Devices collection on the principal type through
        /// InverseProperty, so every foreign key forms exactly one relationship.
        /// </summary>
        [ForeignKey(nameof(BlackBoxConfigurationId))]
        [InverseProperty("Devices")]
        public virtual BlackBoxConfiguration BlackBoxConfiguration { get; set; }
        [ForeignKey(nameof(DefaultVehicleId))]
        [InverseProperty("Devices")]
        public virtual Vehicle DefaultVehicle { get; set; }
        [ForeignKey(nameof(GestoCampaignId))]
        [InverseProperty("Devices")]
        public virtual GestoCampaign GestoCampaign { get; set; }
        [ForeignKey(nameof(OrderId))]
        [InverseProperty("Devices")]
        public virtual Order Order { get; set; }
        [InverseProperty(nameof(Activity.Device))]
        public virtual ICollection<Activity> Activities { get; set; }
        [InverseProperty(nameof(BinEmptying.Device))]
        public virtual ICollection<BinEmptying> BinEmptyings { get; set; }
        /// <summary>
        /// The inverse names are written as strings here rather than nameof, so renaming
        /// Mission.Device or VehicleDevice.Device will not update them at compile time.
        /// </summary>
        [InverseProperty("Device")]
        public virtual ICollection<Mission> Missions { get; set; }
        [InverseProperty(nameof(PlanningItem.Device))]
        public virtual ICollection<PlanningItem> PlanningItems { get; set; }
        [InverseProperty("Device")]
        public virtual ICollection<VehicleDevice> VehicleDevices { get; set; }
    }
}
