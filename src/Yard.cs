/*
 * Maps a yard with an optional order and point-of-interest type. It holds the activities, dumps,
 * eco accesses and signals that reference it, and many-to-many sets of municipalities, users,
 * vehicles and vehicle orders.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities;

/// <summary>
/// A yard of an order; its point-of-interest type is the string key of DigitalHubPoiType.
/// </summary>
[Table("Yard")]
public class Yard
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>
    /// At most 16 characters and matched against the POI type key; null leaves the yard without a
    /// type.
    /// </summary>
    [StringLength(16)]
    public string? PoiType { get; set; }

    [Column("OrderID")]
    public int? OrderId { get; set; }

    [ForeignKey("OrderId")]
    [InverseProperty("Yards")]
    public virtual Order? Order { get; set; }

    [ForeignKey("PoiType")]
    [InverseProperty("Yards")]
    public virtual DigitalHubPoiType? PoiTypeNavigation { get; set; }

    [InverseProperty("Yard")]
    public virtual ICollection<Activity> Activities { get; set; } = new HashSet<Activity>();

    /// <summary>
    /// ActivityDump refers to a yard in three roles, carrier, producer and the yard itself, each
    /// with its own collection here.
    /// </summary>
    [InverseProperty("Carrier")]
    public virtual ICollection<ActivityDump> ActivityDumpCarriers { get; set; } = new HashSet<ActivityDump>();

    [InverseProperty("Producer")]
    public virtual ICollection<ActivityDump> ActivityDumpProducers { get; set; } = new HashSet<ActivityDump>();

    [InverseProperty("Yard")]
    public virtual ICollection<ActivityDump> ActivityDumpYards { get; set; } = new HashSet<ActivityDump>();

    /// <summary>
    /// EcoAccess names its yard Ecocentro.
    /// </summary>
    [InverseProperty("Ecocentro")]
    public virtual ICollection<EcoAccess> EcoAccesses { get; set; } = new HashSet<EcoAccess>();

    [InverseProperty("Yard")]
    public virtual ICollection<Signal> Signals { get; set; } = new HashSet<Signal>();

    /// <summary>
    /// The example adds yards to a user and to a municipality, and EF Core writes those links as
    /// rows in these join tables, keyed by YardId on this side.
    /// </summary>
    [ForeignKey("YardId")]
    [InverseProperty("Yards")]
    public virtual ICollection<Comuni> ComuniCodes { get; set; } = new HashSet<Comuni>();

    [ForeignKey("YardId")]
    [InverseProperty("Yards")]
    public virtual ICollection<User> Users { get; set; } = new HashSet<User>();

    [ForeignKey("YardId")]
    [InverseProperty("Yards")]
    public virtual ICollection<Vehicle> Vehicles { get; set; } = new HashSet<Vehicle>();

    [ForeignKey("YardId")]
    [InverseProperty("Yards")]
    public virtual ICollection<VehicleOrder> VehicleOrders { get; set; } = new HashSet<VehicleOrder>();
}
