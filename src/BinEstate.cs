/*
 * Associates a bin with an estate over time, with an association date, an optional removal date
 * and a reliability flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities;

[Table("BinEstate")]
public class BinEstate
{
    [Key]
    [Column("BinID")]
    public int BinId { get; set; }

    [Key]
    [Column("EstateID")]
    public int EstateId { get; set; }

    /// <summary>
    /// AssociationDate is the third key column, so the same bin and estate can be linked again on a
    /// different date as a separate row.
    /// </summary>
    [Key]
    [Column(TypeName = "datetime")]
    public DateTime AssociationDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? RemoveDate { get; set; }

    [Required]
    public bool? Reliable { get; set; }

    [ForeignKey("BinId")]
    [InverseProperty("BinEstates")]
    public virtual Bin Bin { get; set; } = null!;

    [ForeignKey("EstateId")]
    [InverseProperty("BinEstates")]
    public virtual Estate Estate { get; set; } = null!;
}
