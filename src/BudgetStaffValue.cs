/*
 * Ties a BudgetStaff item to a BudgetOrder and holds seven double values, Lun through Dom, for
 * that pair. Both foreign keys are required. The row is keyed by its own Id rather than by the
 * pair.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities;

[Table("BudgetStaffValue")]
public class BudgetStaffValue
{
    [Column("BudgetStaffID")]
    public int BudgetStaffId { get; set; }

    [Column("BudgetOrderID")]
    public int BudgetOrderId { get; set; }

    /// <summary>
    /// The seven value columns are non-nullable doubles and hold 0 on a new instance until set.
    /// </summary>
    public double Lun { get; set; }

    public double Mar { get; set; }

    public double Mer { get; set; }

    public double Gio { get; set; }

    public double Ven { get; set; }

    public double Sab { get; set; }

    public double Dom { get; set; }

    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [ForeignKey("BudgetOrderId")]
    [InverseProperty("BudgetStaffValues")]
    public virtual BudgetOrder BudgetOrder { get; set; } = null!;

    [ForeignKey("BudgetStaffId")]
    [InverseProperty("BudgetStaffValues")]
    public virtual BudgetStaff BudgetStaff { get; set; } = null!;
}
