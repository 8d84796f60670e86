/*
 * Maps a picture row of a mission. MissionId is a non-nullable foreign key, so each picture
 * belongs to exactly one Mission, which lists it in MissionPictures. FileName may be null and
 * keeps Unicode, up to 250 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("MissionPicture")]
    public class MissionPicture
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("MissionID")]
        public int MissionId { get; set; }
        [StringLength(250)]
        public string? FileName { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string? MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [ForeignKey("MissionId")]
        [InverseProperty("MissionPictures")]
        public virtual Mission Mission { get; set; } = null!;
    }
}
