/*
 * Maps DesignPoint rows: an address split into city, locality, street and street code, a spatial
 * position, and an integer sequence. It has no navigation properties, so EF Core relates it to no
 * other entity.
 */
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Aldavo.Yards.Data.Entities
{
    [Table("DesignPoint")]
    public class DesignPoint
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string City { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Locality { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Street { get; set; }
        /// <summary>
        /// NetTopologySuite Geometry, so the column is spatial and needs the provider's
        /// NetTopologySuite support; any geometry kind can be stored, not only points.
        /// </summary>
        public Geometry Position { get; set; }
        public int Sequence { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string StreetCode { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }
    }
}
