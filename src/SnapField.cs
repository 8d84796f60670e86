/*
 * Maps the SnapField table: a field definition with a key, description, integer data type,
 * free-text options and type code, owned by one campaign. The values entered for the field are
 * collected in SnapValues, which the constructor starts empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("SnapField")]
    [Index("CampaignId", Name = "IX_CampaignID")]
    public partial class SnapField
    {
        public SnapField()
        {
            SnapValues = new HashSet<SnapValue>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// varchar(50); this entity declares no index or uniqueness on Key within a campaign.
        /// </summary>
        [StringLength(50)]
        [Unicode(false)]
        public string Key { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Description { get; set; }
        /// <summary>
        /// Plain int with no enum or check in this class, so any value is accepted.
        /// </summary>
        public int DataType { get; set; }
        /// <summary>
        /// Options has no StringLength, so it maps to an unbounded varchar.
        /// </summary>
        [Unicode(false)]
        public string Options { get; set; }
        [Column("CampaignID")]
        public int CampaignId { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string TypeCode { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [ForeignKey("CampaignId")]
        [InverseProperty("SnapFields")]
        public virtual SnapCampaign Campaign { get; set; }
        /// <summary>
        /// SnapValue references both a field (Field) and an item (Item); this collection holds the
        /// values stored for this field.
        /// </summary>
        [InverseProperty("Field")]
        public virtual ICollection<SnapValue> SnapValues { get; set; }
    }
}
