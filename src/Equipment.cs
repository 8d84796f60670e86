/*
 * Maps a piece of equipment with code, description, volume, CerCode, owner and material, plus the
 * orders linked to it. Without a Table attribute, the table name comes from EF Core naming
 * conventions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace Aldavo.Yards.Data.Entities
{
    public class Equipment
    {
        /// <summary>
        /// Orders starts as an empty set so links can be added before anything is loaded.
        /// </summary>
        public Equipment()
        {
            Orders = new HashSet<Order>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Code { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Description { get; set; }
        /// <summary>
        /// A date column, so any time of day is dropped when saved; null means no date is set.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? Disabled { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Volume { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string CerCode { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Owner { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string Material { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// Paired with the Equipment navigation on Order and keyed by an EquipmentId column.
        /// </summary>
        [ForeignKey("EquipmentId")]
        [InverseProperty("Equipment")]
        public virtual ICollection<Order> Orders { get; set; }
    }
}
