/*
 * Maps the ActivityElementPicture table, where each row names and describes one picture and
 * belongs to exactly one ActivityElement through the required ActivityElementId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("ActivityElementPicture")]
    public class ActivityElementPicture
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string? Name { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string? Description { get; set; }
        [Column("ActivityElementID")]
        public int ActivityElementId { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string? MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// The required foreign key means a picture cannot be saved without an element; null! just
        /// leaves the value for EF Core to assign.
        /// </summary>
        [ForeignKey("ActivityElementId")]
        [InverseProperty("ActivityElementPictures")]
        public virtual ActivityElement ActivityElement { get; set; } = null!;
    }
}
