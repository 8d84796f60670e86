/*
 * Records one emptying of a bin at an execution time, together with optional device, vehicle,
 * activity, position and subtype data and a byte Reason. BinId is required while the other links
 * are nullable, so an emptying can be stored with only its bin and its time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;

namespace Aldavo.Yards.Data.Entities;

[Table("BinEmptying")]
[Index("ExecutionDate", "BinId", Name = "IX_BinDate", IsUnique = true)]
[Index("ExecutionDate", "VehicleId", Name = "IX_EmptyingByVehicle")]
public class BinEmptying
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime ExecutionDate { get; set; }

    [Column("BinID")]
    public int BinId { get; set; }

    [Column("DeviceID")]
    public int? DeviceId { get; set; }

    public Geometry? Position { get; set; }

    [Column("VehicleID")]
    public int? VehicleId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? SubType { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? SubTypeDescription { get; set; }

    [Column("ActivityID")]
    public int? ActivityId { get; set; }

    public byte Reason { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [ForeignKey("ActivityId")]
    [InverseProperty("BinEmptyings")]
    public virtual Activity? Activity { get; set; }

    [ForeignKey("BinId")]
    [InverseProperty("BinEmptyings")]
    public virtual Bin Bin { get; set; } = null!;

    [ForeignKey("DeviceId")]
    [InverseProperty("BinEmptyings")]
    public virtual Device? Device { get; set; }

    [ForeignKey("VehicleId")]
    [InverseProperty("BinEmptyings")]
    public virtual Vehicle? Vehicle { get; set; }
}
