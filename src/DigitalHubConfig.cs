/*
 * Maps one Digital Hub settings row per campaign: an enabled flag, name, logo, dashboard and
 * call-to-action codes, colour scheme and hero texts. It also owns child links, a waste dictionary
 * and waste type entries. It reaches services and views through many-to-many relationships. Unlike
 * the other entity files, it has no #nullable disable, so its ? annotations mark the optional
 * texts and references.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities
{
    [Table("DigitalHub.Config")]
    public class DigitalHubConfig
    {
        public DigitalHubConfig()
        {
            DigitalHubConfigLinks = new HashSet<DigitalHubConfigLink>();
            DigitalHubConfigWasteDictionaries = new HashSet<DigitalHubConfigWasteDictionary>();
            DigitalHubConfigWasteTypes = new HashSet<DigitalHubConfigWasteType>();
            DigitalHubServices = new HashSet<DigitalHubService>();
            ViewCodes = new HashSet<DigitalHubView>();
        }

        /// <summary>
        /// Both the key and the foreign key to GestoCampaign, so each campaign has at most one
        /// config row and the two share an ID.
        /// </summary>
        [Key]
        [Column("GestoCampaignID")]
        public int GestoCampaignId { get; set; }
        
        public bool Enabled { get; set; }
        [StringLength(64)]
        public string Name { get; set; }
        [StringLength(44)]
        public string Logo { get; set; }

        public int DashboardFeatures { get; set; }
        public short MainCta { get; set; }
        public short SecondaryCta { get; set; }
        public short ColorScheme { get; set; }
        [StringLength(128)]
        public string? HeroLabel { get; set; }
        [StringLength(64)]
        public string? HeroWelcomeMessage { get; set; }

        /// <summary>
        /// Uses the same GestoCampaignId as the key, which makes this a one-to-one relationship
        /// with GestoCampaign.
        /// </summary>
        [ForeignKey(nameof(GestoCampaignId))]
        [InverseProperty("DigitalHubConfig")]
        public virtual GestoCampaign? GestoCampaign { get; set; }
        [InverseProperty(nameof(DigitalHubConfigLink.GestoCampaign))]
        public virtual ICollection<DigitalHubConfigLink> DigitalHubConfigLinks { get; set; }
        [InverseProperty(nameof(DigitalHubConfigWasteDictionary.GestoCampaign))]
        public virtual ICollection<DigitalHubConfigWasteDictionary> DigitalHubConfigWasteDictionaries { get; set; }
        [InverseProperty(nameof(DigitalHubConfigWasteType.GestoCampaign))]
        public virtual ICollection<DigitalHubConfigWasteType> DigitalHubConfigWasteTypes { get; set; }
        /// <summary>
        /// A many-to-many skip navigation: the ForeignKey names the GestoCampaignId column through
        /// which the join refers to this config, and DigitalHubService.GestoCampaigns is the other
        /// side.
        /// </summary>
        [ForeignKey("GestoCampaignId")]
        [InverseProperty("GestoCampaigns")]
        public virtual ICollection<DigitalHubService> DigitalHubServices { get; set; }
        /// <summary>
        /// Second many-to-many, paired with DigitalHubView.GestoCampaigns, where the join's
        /// ViewCode column points to the view.
        /// </summary>
        [ForeignKey("GestoCampaignId")]
        [InverseProperty("GestoCampaigns")]
        public virtual ICollection<DigitalHubView> ViewCodes { get; set; }
    }
}
