/*
 * Maps a warranty row tied to at most one vehicle through the nullable VehicleId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities;

[Table("VehicleWarranty")]
public class VehicleWarranty
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("VehicleID")]
    public int? VehicleId { get; set; }

    [ForeignKey("VehicleId")]
    [InverseProperty("VehicleWarranties")]
    public virtual Vehicle? Vehicle { get; set; }
}
