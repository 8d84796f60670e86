/*
 * Maps a Guid-keyed irregularity type to the IrregularityType table. Each type belongs to one
 * Order through a required OrderId, and it groups the Irregularity rows that reference it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities;

[Table("IrregularityType")]
public class IrregularityType
{
    [Key]
    [Column("ID")]
    public Guid Id { get; set; }

    [Column("OrderID")]
    public int OrderId { get; set; }

    [StringLength(50)]
    public string Code { get; set; }

    [StringLength(250)]
    public string Description { get; set; }

    [StringLength(250)]
    public string Notes { get; set; }

    [ForeignKey("OrderId")]
    [InverseProperty("IrregularityTypes")]
    public virtual Order Order { get; set; }

    /// <summary>
    /// This collection is the inverse of Irregularity.IrregularityTypeNavigation. It starts empty,
    /// so it is never null on new instances.
    /// </summary>
    [InverseProperty("IrregularityTypeNavigation")]
    public virtual ICollection<Irregularity> Irregularities { get; set; } = new HashSet<Irregularity>();
}
