/*
 * Names a staff budget item with a description and a CalcWeekly flag. Its per-order values are
 * BudgetStaffValue rows reached through BudgetStaffValues.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities;

[Table("BudgetStaff")]
public class BudgetStaff
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Name { get; set; }

    [Unicode(false)]
    public string? Description { get; set; }

    /// <summary>
    /// [Required] makes the column NOT NULL even though the property type is bool?.
    /// </summary>
    [Required]
    public bool? CalcWeekly { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [InverseProperty("BudgetStaff")]
    public virtual ICollection<BudgetStaffValue> BudgetStaffValues { get; set; } = new HashSet<BudgetStaffValue>();
}
