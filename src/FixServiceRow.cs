/*
 * Maps one row of the Fix.Service.Row table for Entity Framework Core. Each row links a FixService
 * to a FixActivityGroup through ServiceId and GroupId, and stores optional hours, labor cost,
 * spare cost and a short note.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities;

/// <summary>
/// No Schema is set on this attribute, so the whole dotted string is used as the table name.
/// </summary>
[Table("Fix.Service.Row")]
public class FixServiceRow
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("ServiceID")]
    public int ServiceId { get; set; }

    [Column("GroupID")]
    public int GroupId { get; set; }

    /// <summary>
    /// With decimal(3, 1), three digits are allowed and one of them is after the point, so the
    /// largest value is 99.9 hours.
    /// </summary>
    [Column(TypeName = "decimal(3, 1)")]
    public decimal? Hours { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? LaborCost { get; set; }

    [Column(TypeName = "decimal(18, 2)")]
    public decimal? SpareCost { get; set; }

    [StringLength(50)]
    public string Notes { get; set; }

    [ForeignKey("GroupId")]
    [InverseProperty("FixServiceRows")]
    public virtual FixActivityGroup Group { get; set; }

    [ForeignKey("ServiceId")]
    [InverseProperty("FixServiceRows")]
    public virtual FixService Service { get; set; }
}
