/*
 * Maps one bin with its serial number, type, optional census item, RFID tag, scrap date and
 * spatial shape. Its navigations tie it to its BinType, its emptying records and its estate
 * associations over time, and through a many-to-many link to services.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;

namespace Aldavo.Yards.Data.Entities;

[Table("Bin")]
[Index("BinTypeId", Name = "IX_BinType")]
[Index("CensusItemId", Name = "IX_CensusItem")]
[Index("Rfid", Name = "IX_RFID")]
public class Bin
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string SerialNumber { get; set; } = null!;

    [Column("BinTypeID")]
    public int BinTypeId { get; set; }

    /// <summary>
    /// This key is nullable, so a bin can exist without a census item, in which case the CensusItem
    /// navigation is null.
    /// </summary>
    [Column("CensusItemID")]
    public int? CensusItemId { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Rfid { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? ScrapDate { get; set; }

    /// <summary>
    /// A NetTopologySuite Geometry maps to a spatial column and can hold any geometry kind, not
    /// only points.
    /// </summary>
    public Geometry? Shape { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? BinNote { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [ForeignKey("BinTypeId")]
    [InverseProperty("Bins")]
    public virtual BinType BinType { get; set; } = null!;

    [ForeignKey("CensusItemId")]
    [InverseProperty("Bins")]
    public virtual CensusItem? CensusItem { get; set; }

    [InverseProperty("Bin")]
    public virtual ICollection<BinEmptying> BinEmptyings { get; set; } = new HashSet<BinEmptying>();

    [InverseProperty("Bin")]
    public virtual ICollection<BinEstate> BinEstates { get; set; } = new HashSet<BinEstate>();

    /// <summary>
    /// A ForeignKey on a collection marks a skip navigation: Service has a matching Bins
    /// collection, and BinId is this side's column in the join table between the two.
    /// </summary>
    [ForeignKey("BinId")]
    [InverseProperty("Bins")]
    public virtual ICollection<Service> Services { get; set; } = new HashSet<Service>();
}
