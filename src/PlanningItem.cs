/*
 * Maps one planning line with optional links to a device, planning, time shift, trailer and
 * vehicle. It also holds the activities and signals recorded against it and a many-to-many set of
 * users. All five foreign keys are nullable, so a line may be saved with any of them missing.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities;

/// <summary>
/// One line of a planning; TrailerId and VehicleId both point at Vehicle, each through its own
/// inverse collection.
/// </summary>
[Table("PlanningItem")]
public class PlanningItem
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("DeviceID")]
    public int? DeviceId { get; set; }

    [Column("PlanningID")]
    public int? PlanningId { get; set; }

    [Column("TimeShiftID")]
    public int? TimeShiftId { get; set; }

    [Column("TrailerID")]
    public int? TrailerId { get; set; }

    [Column("VehicleID")]
    public int? VehicleId { get; set; }

    [ForeignKey("DeviceId")]
    [InverseProperty("PlanningItems")]
    public virtual Device? Device { get; set; }

    [ForeignKey("PlanningId")]
    [InverseProperty("PlanningItems")]
    public virtual Planning? Planning { get; set; }

    [ForeignKey("TimeShiftId")]
    [InverseProperty("PlanningItems")]
    public virtual TimeShift? TimeShift { get; set; }

    /// <summary>
    /// Without distinct InverseProperty names, EF Core could not tell which of the two Vehicle keys
    /// pairs with which collection on Vehicle.
    /// </summary>
    [ForeignKey("TrailerId")]
    [InverseProperty("PlanningItemTrailers")]
    public virtual Vehicle? Trailer { get; set; }

    [ForeignKey("VehicleId")]
    [InverseProperty("PlanningItemVehicles")]
    public virtual Vehicle? Vehicle { get; set; }

    [InverseProperty("PlanningItem")]
    public virtual ICollection<Activity> Activities { get; set; } = new HashSet<Activity>();

    [InverseProperty("PlanningItem")]
    public virtual ICollection<Signal> Signals { get; set; } = new HashSet<Signal>();

    /// <summary>
    /// Users join through a table keyed by PlanningItemId on this side; User.PlanningItems is the
    /// other end.
    /// </summary>
    [ForeignKey("PlanningItemId")]
    [InverseProperty("PlanningItems")]
    public virtual ICollection<User> Users { get; set; } = new HashSet<User>();
}
