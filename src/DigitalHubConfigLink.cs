/*
 * Maps one link entry of a campaign's Digital Hub config: a type code, optional label, URL of up
 * to 256 characters and icon, owned through GestoCampaignId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities;

[Table("DigitalHub.Config.Link")]
public class DigitalHubConfigLink
{
    [Key]
    [Column("GestoCampaignID")]
    public int GestoCampaignId { get; set; }
    /// <summary>
    /// Together with GestoCampaignId, forms the key, so one code can appear once per campaign.
    /// </summary>
    [Key]
    [StringLength(24)]
    public string Code { get; set; }
    public short Type { get; set; }
    [StringLength(24)]
    public string? Label { get; set; }
    [StringLength(256)]
    public string? Url { get; set; }
    [StringLength(24)]
    public string? Icon { get; set; }

    [ForeignKey(nameof(GestoCampaignId))]
    [InverseProperty(nameof(DigitalHubConfig.DigitalHubConfigLinks))]
    public virtual DigitalHubConfig? GestoCampaign { get; set; }
}
