/*
 * Maps one record of the CcsDataRecord table: a timed event from a source, with position, truck,
 * bin and waste codes plus export and validation fields. Its indexes serve lookups by EventDate
 * and by SourceId combined with either Antenna or Source.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("CcsDataRecord")]
    [Index(nameof(EventDate), Name = "IX_EventDate")]
    [Index(nameof(SourceId), nameof(Antenna), Name = "IX_SourceAndAntenna")]
    [Index(nameof(SourceId), nameof(Source), Name = "IX_SourceID_Source")]
    public partial class CcsDataRecord
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("SourceID")]
        public int SourceId { get; set; }
        public int Source { get; set; }
        public int RecordType { get; set; }
        /// <summary>
        /// The SQL datetime type starts at year 1753, so an EventDate left at DateTime's default
        /// value cannot be stored.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime EventDate { get; set; }
        [StringLength(4)]
        public string Progressive { get; set; }
        [StringLength(2)]
        public string Antenna { get; set; }
        [StringLength(20)]
        public string TruckCode { get; set; }
        [StringLength(5)]
        public string SwVersion { get; set; }
        /// <summary>
        /// Lat and Lon are plain doubles, not a geometry value, so spatial queries and indexes do
        /// not apply to them.
        /// </summary>
        public double Lat { get; set; }
        public double Lon { get; set; }
        [StringLength(50)]
        public string SourceBinCode { get; set; }
        [StringLength(16)]
        public string BinCode { get; set; }
        [StringLength(2)]
        public string WasteTypeCode { get; set; }
        [StringLength(2)]
        public string CityCode { get; set; }
        public int EmptyingSubtype { get; set; }
        public int ValidationResult { get; set; }
        /// <summary>
        /// ExportDate is the only nullable date here, so a record can be saved before it has one.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? ExportDate { get; set; }
        [StringLength(100)]
        public string FileName { get; set; }
        [StringLength(10)]
        public string Diagnostic { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        [Column("M_DataSource")]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }
    }
}
