/*
 * Maps a row of the RdsReport table for Entity Framework Core. Each row ties a report date to a
 * first operator, an optional second operator, an optional vehicle and a required order. Shift and
 * pause times are kept as time-of-day values beside the date rather than as full timestamps.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("RdsReport")]
    public class RdsReport
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// Stored as a SQL date, so any time part is dropped, while CreationDate keeps full
        /// datetime precision.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime ReportDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CreationDate { get; set; }
        [Column("Operator_1ID")]
        public int Operator1id { get; set; }
        [Column("Operator_2ID")]
        public int? Operator2id { get; set; }
        [Column("VehicleID")]
        public int? VehicleId { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string OperativeArea { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Cdc { get; set; }
        /// <summary>
        /// TimeSpan maps to a time column, and these nullable values hold times of day that pair
        /// with ReportDate.
        /// </summary>
        public TimeSpan? StartShift { get; set; }
        public TimeSpan? EndShift { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string ServiceCode { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Zone { get; set; }
        [Unicode(false)]
        public string Notes { get; set; }
        [Unicode(false)]
        public string VehicleFailsNotes { get; set; }
        public TimeSpan? StartPause { get; set; }
        public TimeSpan? EndPause { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string PauseZone { get; set; }
        /// <summary>
        /// A byte maps to a tinyint column, so values range from 0 to 255.
        /// </summary>
        public byte ReportType { get; set; }
        public double? Qty1 { get; set; }
        public double? Qty2 { get; set; }
        public double? Qty3 { get; set; }
        public double? Qty4 { get; set; }
        [Column("OrderID")]
        public int OrderId { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// Both operator keys point at User, so each navigation names its own inverse collection;
        /// without that, EF Core could not tell which of the two relationships each navigation
        /// belongs to.
        /// </summary>
        [ForeignKey(nameof(Operator1id))]
        [InverseProperty(nameof(User.RdsReportOperator1s))]
        public virtual User Operator1 { get; set; }
        [ForeignKey(nameof(Operator2id))]
        [InverseProperty(nameof(User.RdsReportOperator2s))]
        public virtual User Operator2 { get; set; }
        [ForeignKey(nameof(OrderId))]
        [InverseProperty(nameof(Order.RdsReports))]
        public virtual Order Order { get; set; }
        [ForeignKey(nameof(VehicleId))]
        [InverseProperty("RdsReports")]
        public virtual Vehicle Vehicle { get; set; }
    }
}
