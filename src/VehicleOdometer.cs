/*
 * Maps the VehicleOdometer table: distance and hours readings per vehicle at a given Timestamp,
 * each linked to an Account.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities;

[Table("VehicleOdometer")]
[Index("VehicleId", "Timestamp", Name = "IX_VehicleOdometer", IsUnique = true)]
public class VehicleOdometer
{
    /// <summary>
    /// VehicleId and Timestamp form the key and also a unique index, so a vehicle has at most one
    /// reading per timestamp.
    /// </summary>
    [Key]
    [Column("VehicleID")]
    public int VehicleId { get; set; }

    /// <summary>
    /// InsertDate is separate from Timestamp and is not part of the key.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime InsertDate { get; set; }

    [Key]
    [Column(TypeName = "datetime")]
    public DateTime Timestamp { get; set; }

    public byte Origin { get; set; }

    [Column("AccountID")]
    public int AccountId { get; set; }

    [Column(TypeName = "numeric(18, 2)")]
    public decimal Distance { get; set; }

    [Column(TypeName = "numeric(18, 2)")]
    public decimal Hours { get; set; }

    [ForeignKey("AccountId")]
    [InverseProperty("VehicleOdometers")]
    public virtual Account Account { get; set; } = null!;

    [ForeignKey("VehicleId")]
    [InverseProperty("VehicleOdometers")]
    public virtual Vehicle Vehicle { get; set; } = null!;
}
