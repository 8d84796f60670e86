/*
 * Maps Digital Hub views keyed by code, each with a label, optional icon, URL and integer order.
 * Campaign configs select views many-to-many.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("DigitalHub.View")]
    public class DigitalHubView
    {
        public DigitalHubView()
        {
            GestoCampaigns = new HashSet<DigitalHubConfig>();
        }

        [Key]
        [StringLength(24)]
        public string Code { get; set; }
        [StringLength(32)]
        public string Label { get; set; }
        [StringLength(24)]
        public string? Icon { get; set; }
        [StringLength(128)]
        public string Url { get; set; }
        /// <summary>
        /// An integer set per view; nothing here makes it unique.
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// Pairs with DigitalHubConfig.ViewCodes; the ViewCode column in the join refers to this
        /// view's Code.
        /// </summary>
        [ForeignKey("ViewCode")]
        [InverseProperty("ViewCodes")]
        public virtual ICollection<DigitalHubConfig> GestoCampaigns { get; set; }
    }
}
