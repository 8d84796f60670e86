/*
 * Maps the SignalPicture table: a name and description for a picture that belongs to exactly one
 * signal through SignalId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("SignalPicture")]
    public partial class SignalPicture
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string Name { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Description { get; set; }
        /// <summary>
        /// Non-nullable, so every picture needs an existing signal; this table has no index
        /// declared on the column.
        /// </summary>
        [Column("SignalID")]
        public int SignalId { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [ForeignKey("SignalId")]
        [InverseProperty("SignalPictures")]
        public virtual Signal Signal { get; set; }
    }
}
