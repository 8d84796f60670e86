/*
 * Maps the SnapCampaign table: a named, coded campaign with a GeoJSON text area that owns its
 * field definitions and its items and is linked to accounts. The constructor seeds all three
 * collections so they can be filled before saving.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("SnapCampaign")]
    public partial class SnapCampaign
    {
        public SnapCampaign()
        {
            SnapFields = new HashSet<SnapField>();
            SnapItems = new HashSet<SnapItem>();
            Accounts = new HashSet<Account>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Name { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Description { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Code { get; set; }
        /// <summary>
        /// Unbounded varchar holding GeoJSON text; this class does no parsing or validation of it.
        /// </summary>
        [Unicode(false)]
        public string GeoJson { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// Both children hold a non-nullable CampaignID and expose the reverse link through a
        /// navigation named Campaign.
        /// </summary>
        [InverseProperty("Campaign")]
        public virtual ICollection<SnapField> SnapFields { get; set; }
        [InverseProperty("Campaign")]
        public virtual ICollection<SnapItem> SnapItems { get; set; }

        /// <summary>
        /// Both sides are collections, so this is a many-to-many link paired with
        /// Account.Campaigns; CampaignId names the join table's column that points back to this
        /// campaign.
        /// </summary>
        [ForeignKey("CampaignId")]
        [InverseProperty("Campaigns")]
        public virtual ICollection<Account> Accounts { get; set; }
    }
}
