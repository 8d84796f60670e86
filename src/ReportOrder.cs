/*
 * Maps the ReportOrder link table that joins one Report to one Order, with an optional MinRole
 * integer on each link.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("ReportOrder")]
    public class ReportOrder
    {
        [Key]
        [Column("ReportID")]
        public int ReportId { get; set; }
        [Key]
        [Column("OrderID")]
        public int OrderId { get; set; }
        /// <summary>
        /// Nullable, so a link can be stored with no MinRole value.
        /// </summary>
        public int? MinRole { get; set; }

        [ForeignKey(nameof(OrderId))]
        [InverseProperty(nameof(Order.ReportOrders))]
        public virtual Order Order { get; set; }
        [ForeignKey(nameof(ReportId))]
        [InverseProperty(nameof(Report.ReportOrders))]
        public virtual Report Report { get; set; }
    }
}
