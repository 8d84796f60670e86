/*
 * Maps a vehicle type with the vehicles of that type, its per-year economy rows, and the orders it
 * is joined to.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities;

[Table("VehicleType")]
public class VehicleType
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [InverseProperty("VehicleType")]
    public virtual ICollection<EconomyVehicleType> EconomyVehicleTypes { get; set; } = new HashSet<EconomyVehicleType>();

    [InverseProperty("VehicleType")]
    public virtual ICollection<Vehicle> Vehicles { get; set; } = new HashSet<Vehicle>();

    /// <summary>
    /// Many-to-many, with the join table keyed by VehicleTypeId on this side.
    /// </summary>
    [ForeignKey("VehicleTypeId")]
    [InverseProperty("VehicleTypes")]
    public virtual ICollection<Order> Orders { get; set; } = new HashSet<Order>();
}
