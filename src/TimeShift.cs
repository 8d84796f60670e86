/*
 * Maps a named pair of start and end times, optionally belonging to an Order. PlanningItem and
 * Service rows point at it through their TimeShift navigations, and the constructor gives both
 * collections empty sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("TimeShift")]
    public class TimeShift
    {
        public TimeShift()
        {
            PlanningItems = new HashSet<PlanningItem>();
            Services = new HashSet<Service>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? Name { get; set; }
        /// <summary>
        /// Both times are optional TimeSpan values set independently, and this class puts no order
        /// between them.
        /// </summary>
        public TimeSpan? StartTime { get; set; }
        public TimeSpan? EndTime { get; set; }
        [Column("OrderID")]
        public int? OrderId { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; } = null!;
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// OrderId is nullable, so a shift may exist without an Order, and this navigation is then
        /// null.
        /// </summary>
        [ForeignKey(nameof(OrderId))]
        [InverseProperty("TimeShifts")]
        public virtual Order? Order { get; set; }
        [InverseProperty(nameof(PlanningItem.TimeShift))]
        public virtual ICollection<PlanningItem> PlanningItems { get; set; } = null!;
        [InverseProperty(nameof(Service.TimeShift))]
        public virtual ICollection<Service> Services { get; set; } = null!;
    }
}
