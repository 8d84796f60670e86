/*
 * Maps the VehicleDevice table, which links a Device to a Vehicle over a period from StartDate to
 * an optional EndDate.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities;

[Table("VehicleDevice")]
public class VehicleDevice
{
    /// <summary>
    /// DeviceId, VehicleId and StartDate together form the key, so the same device can be linked to
    /// the same vehicle again only with a different StartDate.
    /// </summary>
    [Key]
    [Column("DeviceID")]
    public int DeviceId { get; set; }

    [Key]
    [Column("VehicleID")]
    public int VehicleId { get; set; }

    [Key]
    [Column(TypeName = "datetime")]
    public DateTime StartDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? EndDate { get; set; }

    [Unicode(false)]
    public string? Notes { get; set; }

    [ForeignKey("DeviceId")]
    [InverseProperty("VehicleDevices")]
    public virtual Device Device { get; set; } = null!;

    [ForeignKey("VehicleId")]
    [InverseProperty("VehicleDevices")]
    public virtual Vehicle Vehicle { get; set; } = null!;
}
