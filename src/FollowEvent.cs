/*
 * Records a typed, time-stamped event for one vehicle in the FollowEvent table. It holds an
 * optional spatial position, a street address, a duration and a distance.
 */
using System;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities;

/// <summary>
/// The unique IX_DateVehicleType index lets a vehicle have only one event of a given type at a
/// given EventDate. Saving a second row with the same three values fails at the database.
/// </summary>
[Table("FollowEvent")]
[Index("EventDate", "EventType", "VehicleId", Name = "IX_DateVehicleType", IsUnique = true)]
public class FollowEvent
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>
    /// A SQL Server datetime column, not datetime2, so its precision is about 3 ms and its range
    /// starts in 1753. Two events that differ by less than that can collide on the unique index.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime EventDate { get; set; }

    /// <summary>
    /// A NetTopologySuite Geometry that maps to a spatial column.
    /// </summary>
    public Geometry Position { get; set; }

    public int EventType { get; set; }

    public TimeSpan? Duration { get; set; }

    [Column("SessionID")]
    public int? SessionId { get; set; }

    [Column("VehicleID")]
    public int VehicleId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string City { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Street { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Number { get; set; }

    public double? Distance { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Detail { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    /// <summary>
    /// VehicleId is a non-nullable int, so every event must reference a vehicle.
    /// </summary>
    [ForeignKey("VehicleId")]
    [InverseProperty("FollowEvents")]
    public virtual Vehicle Vehicle { get; set; }
}
