/*
 * Describes a budget order by name, code and description, plus three short text fields:
 * ChiefOrder, ChiefYard and Referrer. It owns three sets of values, BudgetMngValue,
 * BudgetStaffValue and BudgetValue rows, and each set links back through BudgetOrderId.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities;

[Table("BudgetOrder")]
public class BudgetOrder
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Name { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Code { get; set; }

    [Unicode(false)]
    public string? Description { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ChiefOrder { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? ChiefYard { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Referrer { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    /// <summary>
    /// The collections start as empty HashSets, so children can be added to a new order at once. EF
    /// Core adds loaded rows to them when these collections are included or loaded.
    /// </summary>
    [InverseProperty("BudgetOrder")]
    public virtual ICollection<BudgetMngValue> BudgetMngValues { get; set; } = new HashSet<BudgetMngValue>();

    [InverseProperty("BudgetOrder")]
    public virtual ICollection<BudgetStaffValue> BudgetStaffValues { get; set; } = new HashSet<BudgetStaffValue>();

    [InverseProperty("BudgetOrder")]
    public virtual ICollection<BudgetValue> BudgetValues { get; set; } = new HashSet<BudgetValue>();
}
