/*
 * Stores one named row of twelve double values, Gen through Dic, positioned by RowOrder. Each row
 * belongs to exactly one BudgetOrder through BudgetOrderId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities;

/// <summary>
/// This class has no [Table] attribute, so its table name comes from EF Core conventions.
/// </summary>
public class BudgetMngValue
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string Name { get; set; } = null!;

    public int RowOrder { get; set; }

    /// <summary>
    /// All twelve value columns are non-nullable doubles, so a value left unset is stored as 0
    /// rather than null.
    /// </summary>
    public double Gen { get; set; }

    public double Feb { get; set; }

    public double Mar { get; set; }

    public double Apr { get; set; }

    public double Mag { get; set; }

    public double Giu { get; set; }

    public double Lug { get; set; }

    public double Ago { get; set; }

    public double Sett { get; set; }

    public double Ott { get; set; }

    public double Nov { get; set; }

    public double Dic { get; set; }

    [Column("BudgetOrderID")]
    public int BudgetOrderId { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [ForeignKey("BudgetOrderId")]
    [InverseProperty("BudgetMngValues")]
    public virtual BudgetOrder BudgetOrder { get; set; } = null!;
}
