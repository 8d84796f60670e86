/*
 * Maps the VehicleInsurance table: one insurance period per row, with issuer, policy and coverage
 * text, owned by a required Vehicle through VehicleId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities;

[Table("VehicleInsurance")]
public class VehicleInsurance
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }
    
    [Column(TypeName = "datetime")]
    public DateTime StartDate { get; set; }

    /// <summary>
    /// Unlike in VehicleCalendar and VehicleDevice, the end date is non-nullable, so every
    /// insurance row carries both bounds.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime EndDate { get; set; }

    [Column("VehicleID")]
    public int VehicleId { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Issuer { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Policy { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Coverage { get; set; }
    
    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    /// <summary>
    /// Required, because VehicleId is a non-nullable int; each row must point at a vehicle.
    /// </summary>
    [ForeignKey("VehicleId")]
    [InverseProperty("VehicleInsurances")]
    public virtual Vehicle Vehicle { get; set; } = null!;
}
