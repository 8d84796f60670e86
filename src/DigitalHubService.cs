/*
 * Maps the Digital Hub services a campaign can offer. Each has a label, an icon, flags for which
 * request fields are required, image upload support, an optional mirrored signal type and a
 * default waste type. It relates to campaign configs both directly, many-to-many, and through
 * DigitalHubConfigWasteType entries.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("DigitalHub.Service")]
    public class DigitalHubService
    {
        public DigitalHubService()
        {
            DigitalHubConfigWasteTypes = new HashSet<DigitalHubConfigWasteType>();
            GestoCampaigns = new HashSet<DigitalHubConfig>();
        }

        /// <summary>
        /// Category and Type together form the key. DigitalHubConfigWasteType refers to them in
        /// that same order.
        /// </summary>
        [Key]
        [StringLength(16)]
        public string Category { get; set; }
        [Key]
        [StringLength(16)]
        public string Type { get; set; }
        [StringLength(40)]
        public string Label { get; set; }
        [StringLength(24)]
        public string Icon { get; set; }

        public bool RequiredNotes { get; set; }
        public bool RequiredPosition { get; set; }
        public bool RequiredWasteType { get; set; }
        public bool RequiredCustomerEstate { get; set; }
        public bool RequiredCustomerPhone { get; set; }

        public bool HasImageUpload { get; set; }
        /// <summary>
        /// Nullable, so a service need not mirror any signal type.
        /// </summary>
        public int? MirroredSignalType { get; set; }
        [StringLength(16)]
        public string? DefaultWasteType { get; set; }

        [InverseProperty(nameof(DigitalHubConfigWasteType.Service))]
        public virtual ICollection<DigitalHubConfigWasteType> DigitalHubConfigWasteTypes { get; set; }
        /// <summary>
        /// Other side of DigitalHubConfig.DigitalHubServices; the join's Category and Type columns
        /// point to this service.
        /// </summary>
        [ForeignKey("Category,Type")]
        [InverseProperty("DigitalHubServices")]
        public virtual ICollection<DigitalHubConfig> GestoCampaigns { get; set; }
    }
}
