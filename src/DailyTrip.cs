/*
 * Maps daily trip rows from the DailyTrip table as read-only data: a date and ID, descriptive
 * vehicle text, three XML payloads, the last position and colour, and nullable totals for
 * distance, consumption, speed, stops and brush activity.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Aldavo.Yards.Data.Entities
{
    /// <summary>
    /// Keyless, so EF Core can query these rows but never tracks them; SaveChanges cannot insert,
    /// update or delete them, and Id is not treated as unique.
    /// </summary>
    [Keyless]
    [Table("DailyTrip")]
    [Index(nameof(Dt), nameof(Id), Name = "IX_VehicleDate")]
    public class DailyTrip
    {
        /// <summary>
        /// Mapped to SQL date, so any time of day is dropped. Dt leads the composite IX_VehicleDate
        /// index, which serves filters on Dt alone or on Dt together with Id.
        /// </summary>
        [Column("DT", TypeName = "date")]
        public DateTime Dt { get; set; }
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(10)]
        [Unicode(false)]
        public string Plate { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Model { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Description { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Code { get; set; }
        /// <summary>
        /// These three columns have no length or Unicode attribute, so on SQL Server they map to
        /// nvarchar(max). EF Core keeps their XML as plain strings and does not parse it.
        /// </summary>
        [Column("FiXML")]
        public string FiXml { get; set; }
        [Column("EvtXML")]
        public string EvtXml { get; set; }
        [Column("BinXML")]
        public string BinXml { get; set; }
        public bool Disabled { get; set; }
        public double? Lat { get; set; }
        public double? Long { get; set; }
        [StringLength(10)]
        [Unicode(false)]
        public string Color { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LastPositionDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LastTripDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? MinTripDate { get; set; }
        /// <summary>
        /// All measures are nullable, so a missing value reaches callers as null, not zero.
        /// </summary>
        public double? Distance { get; set; }
        public double? TotBins { get; set; }
        public double? Consumption { get; set; }
        public double? TotalDistance { get; set; }
        public double? TotalConsumption { get; set; }
        public double? MaxSpeed { get; set; }
        public int? LastEventType { get; set; }
        public int? StopsCnt { get; set; }
        public int? StopsDuration { get; set; }
        public double? BrushDistance { get; set; }
        public int? BrushDuration { get; set; }
    }
}
