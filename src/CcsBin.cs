/*
 * Maps a bin record from the CcsBin table, with secondary indexes on Serial and on both RFID codes
 * so lookups by any of the three can use an index.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("CcsBin")]
    [Index(nameof(CcsRfid), Name = "IX_CcsRfid")]
    [Index(nameof(Serial), Name = "IX_Serial")]
    [Index(nameof(SourceRfid), Name = "IX_SourceRfid")]
    public partial class CcsBin
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(100)]
        public string Serial { get; set; }
        [StringLength(50)]
        public string CcsRfid { get; set; }
        [StringLength(50)]
        public string SourceRfid { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CreationDate { get; set; }
        [StringLength(2)]
        public string WasteType { get; set; }
        [StringLength(10)]
        public string Volume { get; set; }
        /// <summary>
        /// [Required] makes Active and Reliable NOT NULL columns while the properties stay
        /// nullable, so a null left in either fails when the row is saved.
        /// </summary>
        [Required]
        public bool? Active { get; set; }
        [Required]
        public bool? Reliable { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        [Column("M_DataSource")]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }
    }
}
