/*
 * Maps the SnapItem table: one item recorded in a campaign, with a serial number, operator, device
 * IMEI, geometry position and accuracy, address parts, type codes, notes and a picture count. The
 * constructor seeds the document and value collections. Each item belongs to one campaign through
 * the indexed CampaignId and links to its field values through SnapValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;

namespace Aldavo.Yards.Data.Entities
{
    [Table("SnapItem")]
    [Index("CampaignId", Name = "IX_SnapCampaignID")]
    public partial class SnapItem
    {
        public SnapItem()
        {
            SnapItemDocuments = new HashSet<SnapItemDocument>();
            SnapValues = new HashSet<SnapValue>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// Non-nullable and indexed as IX_SnapCampaignID, so every item belongs to exactly one
        /// campaign.
        /// </summary>
        [Column("CampaignID")]
        public int CampaignId { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string SerialNumber { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Operator { get; set; }
        /// <summary>
        /// A NetTopologySuite Geometry mapped to a spatial column; it is nullable because it is a
        /// reference type with no [Required].
        /// </summary>
        public Geometry Position { get; set; }
        [Column("IMEI")]
        [StringLength(50)]
        [Unicode(false)]
        public string Imei { get; set; }
        /// <summary>
        /// Both datetime columns are non-nullable, so they must be set before saving;
        /// ClientModifyDate is optional.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime CreationDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime ModifyDate { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string TypeCode { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Location { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Locality { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Street { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Number { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string SubNumber { get; set; }
        [Unicode(false)]
        public string Notes { get; set; }
        public double? Accuracy { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? ClientModifyDate { get; set; }
        /// <summary>
        /// A byte, so the count ranges from 0 to 255; storing 256 pictures would need a wider type.
        /// </summary>
        public byte PicturesCount { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string SubTypeCode { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [ForeignKey("CampaignId")]
        [InverseProperty("SnapItems")]
        public virtual SnapCampaign Campaign { get; set; }
        [InverseProperty("SnapItem")]
        public virtual ICollection<SnapItemDocument> SnapItemDocuments { get; set; }
        /// <summary>
        /// Pairs with SnapValue.Item; together with SnapField.SnapValues this links each value to
        /// one item and one field.
        /// </summary>
        [InverseProperty("Item")]
        public virtual ICollection<SnapValue> SnapValues { get; set; }
    }
}
