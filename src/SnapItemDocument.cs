/*
 * Maps the SnapItemDocument table: a named document with a Guid identifier and a short type code,
 * attached to one SnapItem through the indexed SnapItemId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("SnapItemDocument")]
    [Index("SnapItemId", Name = "IX_SnapItemID")]
    public partial class SnapItemDocument
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Name { get; set; }
        [Unicode(false)]
        public string Description { get; set; }
        /// <summary>
        /// A Guid column separate from the integer key; it is non-nullable, so an unset value is
        /// saved as Guid.Empty.
        /// </summary>
        [Column("UID")]
        public Guid Uid { get; set; }
        [Column("SnapItemID")]
        public int SnapItemId { get; set; }
        /// <summary>
        /// varchar(10), so any type code longer than ten characters does not fit the column.
        /// </summary>
        [StringLength(10)]
        [Unicode(false)]
        public string DocumentType { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [ForeignKey("SnapItemId")]
        [InverseProperty("SnapItemDocuments")]
        public virtual SnapItem SnapItem { get; set; }
    }
}
