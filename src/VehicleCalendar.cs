/*
 * Maps the VehicleCalendar table: dated entries with a Kind and notes, each optionally tied to one
 * vehicle through VehicleId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities;

[Table("VehicleCalendar")]
public class VehicleCalendar
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }
    
    [StringLength(250)]
    [Unicode(false)]
    public string? Notes { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime StartDate { get; set; }

    /// <summary>
    /// Nullable, so an entry may have no end date.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? EndDate { get; set; }

    /// <summary>
    /// Nullable, so an entry can exist without a vehicle; its Vehicle navigation then stays null.
    /// </summary>
    [Column("VehicleID")]
    public int? VehicleId { get; set; }
    
    [StringLength(50)]
    [Unicode(false)]
    public string? Kind { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [ForeignKey("VehicleId")]
    [InverseProperty("VehicleCalendars")]
    public virtual Vehicle? Vehicle { get; set; }
}
