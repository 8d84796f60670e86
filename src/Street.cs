/*
 * Maps a Street row that has a required name and a NetTopologySuite geometry, and that is
 * optionally tied to a Comuni through the string code CodeComune.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;

namespace Aldavo.Yards.Data.Entities
{
    [Table("Street")]
    public class Street
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("OsmID")]
        public int? OsmId { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string Name { get; set; } = null!;
        [StringLength(250)]
        [Unicode(false)]
        public string? Description { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string? StreetType { get; set; }
        /// <summary>
        /// This spatial column is required, and its type is the base Geometry class, so any
        /// NetTopologySuite shape can be stored, not only a line.
        /// </summary>
        public Geometry Shape { get; set; } = null!;
        [StringLength(50)]
        [Unicode(false)]
        public string? CodeComune { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string? CalendarDocumentName { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; } = null!;
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// The key is a nullable string, so when CodeComune is null the Street has no Comuni and
        /// this navigation stays null.
        /// </summary>
        [ForeignKey(nameof(CodeComune))]
        [InverseProperty("Streets")]
        public virtual Comuni? CodeComuneNavigation { get; set; }
    }
}
