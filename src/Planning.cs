/*
 * Maps a planning row dated by AssignedDate, with optional notes and user, and the PlanningItems
 * that belong to it. OrderId is a required foreign key paired with Order.Plannings; UserId may be
 * null, leaving the plan without a user. The constructor fills PlanningItems, so items can be
 * added before saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("Planning")]
    public class Planning
    {
        public Planning()
        {
            PlanningItems = new HashSet<PlanningItem>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// The date column type stores only the calendar day, so any time part of AssignedDate is
        /// dropped when saved and reads back as midnight.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime AssignedDate { get; set; }
        /// <summary>
        /// The text column type is a legacy large-text type with no length limit set here; nothing
        /// in this class limits Notes.
        /// </summary>
        [Column(TypeName = "text")]
        public string? Notes { get; set; }
        [Column("UserID")]
        public int? UserId { get; set; }
        [Column("OrderID")]
        public int OrderId { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string? MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [ForeignKey("OrderId")]
        [InverseProperty("Plannings")]
        public virtual Order Order { get; set; } = null!;
        [ForeignKey("UserId")]
        [InverseProperty("Plannings")]
        public virtual User? User { get; set; }
        [InverseProperty("Planning")]
        public virtual ICollection<PlanningItem> PlanningItems { get; set; } = null!;
    }
}
