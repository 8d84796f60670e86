/*
 * Links a User to an Activity in the ActivityUser table and carries per-user figures for that
 * activity: sort order, hours to subtract, worked hours, an addendum, and execution and end dates.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities;

[Table("ActivityUser")]
[Index("ActivityId", Name = "IX_Activity")]
[Index("SortOrder", Name = "IX_SortOrder")]
public class ActivityUser
{
    /// <summary>
    /// ActivityId and UserId both carry [Key], so together they identify one user's row within one
    /// activity.
    /// </summary>
    [Key]
    [Column("ActivityID")]
    public int ActivityId { get; set; }

    [Key]
    [Column("UserID")]
    public int UserId { get; set; }

    public int? SortOrder { get; set; }

    /// <summary>
    /// decimal(6, 2) allows at most four digits before the point, so the largest value is 9999.99.
    /// </summary>
    [Column(TypeName = "decimal(6, 2)")]
    public decimal? HoursToSubtract { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Addendum { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ActUserExecutionDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ActUserEndDate { get; set; }

    public double? WorkedHours { get; set; }

    [ForeignKey("ActivityId")]
    [InverseProperty("ActivityUsers")]
    public virtual Activity Activity { get; set; } = null!;

    [ForeignKey("UserId")]
    [InverseProperty("ActivityUsers")]
    public virtual User User { get; set; } = null!;
}
