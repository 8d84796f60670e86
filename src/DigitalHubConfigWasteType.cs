/*
 * Links a campaign's Digital Hub config to a waste type and to a service. All four properties form
 * the key, so a waste type can be listed under several services for one campaign.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities;

[Table("DigitalHub.Config.WasteType")]
public class DigitalHubConfigWasteType
{
    [Key]
    [Column("GestoCampaignID")]
    public int GestoCampaignId { get; set; }
    [Key]
    [Column("WasteTypeID")]
    public int WasteTypeId { get; set; }
    [Key]
    [StringLength(16)]
    public string ServiceCategory { get; set; }
    [Key]
    [StringLength(16)]
    public string ServiceType { get; set; }

    [ForeignKey(nameof(GestoCampaignId))]
    [InverseProperty(nameof(DigitalHubConfig.DigitalHubConfigWasteTypes))]
    public virtual DigitalHubConfig GestoCampaign { get; set; }
    /// <summary>
    /// Composite foreign key whose order matches DigitalHubService's key (Category, Type); swapping
    /// the two names would pair the wrong columns.
    /// </summary>
    [ForeignKey("ServiceCategory,ServiceType")]
    [InverseProperty("DigitalHubConfigWasteTypes")]
    public virtual DigitalHubService Service { get; set; }
    [ForeignKey(nameof(WasteTypeId))]
    [InverseProperty("DigitalHubConfigWasteTypes")]
    public virtual WasteType WasteType { get; set; }
}
