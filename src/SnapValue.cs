/*
 * Maps one row of the SnapValue table: an optional text value tied to one SnapField and one
 * SnapItem through required int foreign keys. EF Core attributes supply the table, column, index
 * and relationship mapping.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("SnapValue")]
    [Index(nameof(FieldId), Name = "IX_Field")]
    [Index(nameof(ItemId), Name = "IX_Item")]
    public class SnapValue
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("FieldID")]
        public int FieldId { get; set; }
        [Column("ItemID")]
        public int ItemId { get; set; }
        [Unicode(false)]
        public string? Value { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; } = null!;
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [ForeignKey(nameof(FieldId))]
        [InverseProperty(nameof(SnapField.SnapValues))]
        public virtual SnapField Field { get; set; } = null!;
        [ForeignKey(nameof(ItemId))]
        [InverseProperty(nameof(SnapItem.SnapValues))]
        public virtual SnapItem Item { get; set; } = null!;
    }
}
