/*
 * Describes a kind of bin through its material, color, capacity, codes, download time and flags.
 * It can optionally reference a campaign, a waste type and a POI type. Bins reference it through
 * BinTypeId, and EconomyBinType rows also point to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities;

public class BinType
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Material { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Color { get; set; }

    public int? Capacity { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Code { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Description { get; set; }

    [Column("CampaignID")]
    public int? CampaignId { get; set; }

    /// <summary>
    /// DownloadTime and the two bool flags below are non-nullable, so a new instance that leaves
    /// them unset has 0 and false.
    /// </summary>
    public int DownloadTime { get; set; }

    public bool BinsHaveSerial { get; set; }

    public bool Consumer { get; set; }

    [Column("WasteTypeID")]
    public int? WasteTypeId { get; set; }

    /// <summary>
    /// This is the only string here without Unicode(false), so it maps to a Unicode column. It
    /// holds the string key value that PoiTypeNavigation resolves against DigitalHubPoiType.
    /// </summary>
    [StringLength(16)]
    public string? PoiType { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? ExternalCode { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [ForeignKey("CampaignId")]
    [InverseProperty("BinTypes")]
    public virtual GestoCampaign? Campaign { get; set; }

    [ForeignKey("PoiType")]
    [InverseProperty("BinTypes")]
    public virtual DigitalHubPoiType? PoiTypeNavigation { get; set; }

    [ForeignKey("WasteTypeId")]
    [InverseProperty("BinTypes")]
    public virtual WasteType? WasteType { get; set; }

    [InverseProperty("BinType")]
    public virtual ICollection<Bin> Bins { get; set; } = new HashSet<Bin>();

    [InverseProperty("BinType")]
    public virtual ICollection<EconomyBinType> EconomyBinTypes { get; set; } = new HashSet<EconomyBinType>();
}
