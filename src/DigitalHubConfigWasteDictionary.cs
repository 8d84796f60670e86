/*
 * Maps a campaign's waste dictionary: each waste name of up to 64 characters pairs with an
 * optional destination text.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities;

[Table("DigitalHub.Config.WasteDictionary")]
public class DigitalHubConfigWasteDictionary
{
    [Key]
    [Column("GestoCampaignID")]
    public int GestoCampaignId { get; set; }
    /// <summary>
    /// Second key part, so each waste name can appear once per campaign.
    /// </summary>
    [Key]
    [StringLength(64)]
    public string Waste { get; set; }
    [StringLength(64)]
    public string? Destination { get; set; }

    [ForeignKey(nameof(GestoCampaignId))]
    [InverseProperty(nameof(DigitalHubConfig.DigitalHubConfigWasteDictionaries))]
    public virtual DigitalHubConfig? GestoCampaign { get; set; }
}
