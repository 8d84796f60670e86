/*
 * Defines one budget line with its name, section, codes, unit, display style and Ord position.
 * Flags record whether the line joins the total and which value fields can be edited. The line's
 * values are BudgetValue rows reached through BudgetValues.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities;

[Table("Budget")]
public class Budget
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Name { get; set; }

    [Unicode(false)]
    public string? Description { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Section { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Code { get; set; }

    [StringLength(10)]
    [Unicode(false)]
    public string? TypeCode { get; set; }

    /// <summary>
    /// [Required] makes this flag column NOT NULL in the model even though the property type is
    /// bool?. The same holds for the four Editable flags below.
    /// </summary>
    [Required]
    public bool? JoinTotal { get; set; }

    [Unicode(false)]
    public string? Style { get; set; }

    [Column("UM")]
    [StringLength(5)]
    [Unicode(false)]
    public string? Um { get; set; }

    [Required]
    public bool? EditableValue { get; set; }

    [Required]
    public bool? EditableTrimValue { get; set; }

    [Required]
    public bool? EditableSemValue { get; set; }

    [Required]
    public bool? EditableYearValue { get; set; }

    public int Ord { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [InverseProperty("Budget")]
    public virtual ICollection<BudgetValue> BudgetValues { get; set; } = new HashSet<BudgetValue>();
}
