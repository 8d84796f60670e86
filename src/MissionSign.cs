/*
 * Maps a signature row that ties one Customer to one Mission. Both foreign keys are non-nullable
 * ints, so neither link is optional. WhoSigned and FileName are required strings of up to 250
 * characters that keep Unicode, unlike MDataSource. Both parents list the row in their
 * MissionSigns collections.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("MissionSign")]
    public class MissionSign
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(250)]
        public string WhoSigned { get; set; } = null!;
        [Column("CustomerID")]
        public int CustomerId { get; set; }
        [Column("MissionID")]
        public int MissionId { get; set; }
        [StringLength(250)]
        public string FileName { get; set; } = null!;
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string? MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [ForeignKey("CustomerId")]
        [InverseProperty("MissionSigns")]
        public virtual Customer Customer { get; set; } = null!;
        [ForeignKey("MissionId")]
        [InverseProperty("MissionSigns")]
        public virtual Mission Mission { get; set; } = null!;
    }
}
