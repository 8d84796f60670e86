/*
 * Maps a Report table row holding a title, a description and an XML body, and exposes the
 * ReportOrder rows that link it to orders.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("Report")]
    public class Report
    {
        /// <summary>
        /// Starts the collection as an empty HashSet so that link rows can be added to a new Report
        /// without a null check.
        /// </summary>
        public Report()
        {
            ReportOrders = new HashSet<ReportOrder>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Unicode(false)]
        public string XmlReport { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string Title { get; set; }
        [StringLength(255)]
        [Unicode(false)]
        public string Description { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// Filled from the ReportOrder rows through their Report navigation.
        /// </summary>
        [InverseProperty("Report")]
        public virtual ICollection<ReportOrder> ReportOrders { get; set; }
    }
}
