/*
 * Maps a cost center from the CostCenter table, optionally linked to an Order and used by
 * services.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("CostCenter")]
    public partial class CostCenter
    {
        public CostCenter()
        {
            // Services starts empty so a new cost center can take services before any load.
            Services = new HashSet<Service>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(100)]
        public string Code { get; set; }
        [StringLength(200)]
        public string Description { get; set; }
        /// <summary>
        /// OrderCode and OrderDescription are stored in their own columns, separate from the
        /// OrderId link below.
        /// </summary>
        [StringLength(50)]
        public string OrderCode { get; set; }
        [StringLength(200)]
        public string OrderDescription { get; set; }
        /// <summary>
        /// OrderId is nullable, so a cost center can exist with no Order; then the Order navigation
        /// stays null.
        /// </summary>
        [Column("OrderID")]
        public int? OrderId { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        [Column("M_DataSource")]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [ForeignKey(nameof(OrderId))]
        [InverseProperty("CostCenters")]
        public virtual Order Order { get; set; }
        [InverseProperty("CostCenter")]
        public virtual ICollection<Service> Services { get; set; }
    }
}
