/*
 * Maps ReportConfig rows, each holding a Param and a Value string of up to 100 characters for one
 * report and order pair.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("ReportConfig")]
    [Index(nameof(ReportId), nameof(OrderId), Name = "IX_ReportConfig")]
    public class ReportConfig
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("ReportID")]
        public int ReportId { get; set; }
        [Column("OrderID")]
        public int OrderId { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string Param { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string Value { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }
    }
}
