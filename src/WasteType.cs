/*
 * Maps a waste type with the dumps, bin types, hub waste-type settings and per-year economy rows
 * that reference it, and the orders it is joined to many-to-many.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities;

[Table("WasteType")]
public class WasteType
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [InverseProperty("WasteType")]
    public virtual ICollection<ActivityDump> ActivityDumps { get; set; } = new HashSet<ActivityDump>();

    [InverseProperty("WasteType")]
    public virtual ICollection<BinType> BinTypes { get; set; } = new HashSet<BinType>();

    [InverseProperty("WasteType")]
    public virtual ICollection<DigitalHubConfigWasteType> DigitalHubConfigWasteTypes { get; set; } = new HashSet<DigitalHubConfigWasteType>();

    [InverseProperty("WasteType")]
    public virtual ICollection<EconomyWasteType> EconomyWasteTypes { get; set; } = new HashSet<EconomyWasteType>();

    /// <summary>
    /// The join to orders is keyed by WasteTypeId on this side.
    /// </summary>
    [ForeignKey("WasteTypeId")]
    [InverseProperty("WasteTypes")]
    public virtual ICollection<Order> Orders { get; set; } = new HashSet<Order>();
}
