/*
 * Stores a time-stamped tracking sample for a vehicle in the FollowItem table. Each sample holds
 * an optional spatial position, an address, speed, direction, and running distance and consumption
 * totals, with creation and modification times.
 */
using System;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities;

/// <summary>
/// The unique IX_DateAndVehicle index allows at most one sample per vehicle per CreationDate.
/// Inserting a second sample with the same timestamp and vehicle fails at the database.
/// </summary>
[Table("FollowItem")]
[Index("CreationDate", "VehicleId", Name = "IX_DateAndVehicle", IsUnique = true)]
public class FollowItem
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("SessionID")]
    public int? SessionId { get; set; }

    public Geometry Position { get; set; }

    /// <summary>
    /// Both dates use SQL Server datetime, with roughly 3 ms resolution. Samples taken closer
    /// together than that can round to the same CreationDate and break the unique index.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime CreationDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime ModifyDate { get; set; }

    [Column("VehicleID")]
    public int VehicleId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string City { get; set; }

    /// <summary>
    /// Street allows 100 characters here, while FollowEvent.Street allows only 50, so copying a
    /// street from a sample into an event can exceed that limit.
    /// </summary>
    [StringLength(100)]
    [Unicode(false)]
    public string Street { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Number { get; set; }

    public double? Speed { get; set; }

    public double? Direction { get; set; }

    /// <summary>
    /// TotalDistance and TotalConsumption are nullable running totals. A null means no value was
    /// recorded, which is not the same as zero.
    /// </summary>
    public double? TotalDistance { get; set; }

    public double? TotalConsumption { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [ForeignKey("VehicleId")]
    [InverseProperty("FollowItems")]
    public virtual Vehicle Vehicle { get; set; }
}
