/*
 * Maps the Arera table, a coded entry with a name and a description. EconomyArera and ServiceType
 * rows point to it through their Arera navigations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities;

[Table("Arera")]
[Index("Code", Name = "IX_Code", IsUnique = true)]
public class Arera
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Code { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Name { get; set; }

    [Unicode(false)]
    public string? Description { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [InverseProperty("Arera")]
    public virtual ICollection<EconomyArera> EconomyAreras { get; set; } = new HashSet<EconomyArera>();

    [InverseProperty("Arera")]
    public virtual ICollection<ServiceType> ServiceTypes { get; set; } = new HashSet<ServiceType>();
}
