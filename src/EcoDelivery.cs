/*
 * Maps one delivery row of the EcoDelivery table, each tied to exactly one EcoAccess through the
 * required EcoAccessId, with waste type, amount, weight, quality and two further text fields.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace Aldavo.Yards.Data.Entities
{
    [Table("EcoDelivery")]
    public class EcoDelivery
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string WasteType { get; set; }
        public int Amount { get; set; }
        [Unicode(false)]
        public string Notes { get; set; }
        [Column("EcoAccessID")]
        public int EcoAccessId { get; set; }
        /// <summary>
        /// decimal(18, 2) keeps two places after the point and up to 16 digits before it.
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        public decimal Weight { get; set; }
        public int Quality { get; set; }
        /// <summary>
        /// Unlike the other strings here, these two lack Unicode(false), so they map to nvarchar
        /// and can hold any character.
        /// </summary>
        [StringLength(50)]
        public string RifiutoQta { get; set; }
        [StringLength(50)]
        public string RifiutoUdM { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [ForeignKey("EcoAccessId")]
        [InverseProperty("EcoDeliveries")]
        public virtual EcoAccess EcoAccess { get; set; }
    }
}
