/*
 * Maps the ActivityElement table, rows that each belong to an Activity and hold a spatial
 * position, address fields, state values and a set of pictures. ActivityId is required, while the
 * undone reason is optional.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;

namespace Aldavo.Yards.Data.Entities
{
    [Table("ActivityElement")]
    public class ActivityElement
    {
        /// <summary>
        /// Creates the picture set empty, so new elements can collect pictures before being saved.
        /// </summary>
        public ActivityElement()
        {
            ActivityElementPictures = new HashSet<ActivityElementPicture>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        public int ElementType { get; set; }
        /// <summary>
        /// NetTopologySuite Geometry maps to a spatial column, and the EF Core provider must have
        /// its NetTopologySuite support enabled for this property to map.
        /// </summary>
        public Geometry? Position { get; set; }
        /// <summary>
        /// These strings lack Unicode(false), so unlike the text in Activity they map to Unicode
        /// nvarchar columns.
        /// </summary>
        [StringLength(250)]
        public string? Code { get; set; }
        [StringLength(100)]
        public string? City { get; set; }
        [StringLength(250)]
        public string? Address { get; set; }
        public string? Notes { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? ExecutionDate { get; set; }
        [Column("ActivityID")]
        public int ActivityId { get; set; }
        public int ElementState { get; set; }
        [StringLength(250)]
        public string? SerialNumber { get; set; }
        [StringLength(100)]
        public string? ExiteDescription { get; set; }
        /// <summary>
        /// A short maps to a smallint column.
        /// </summary>
        public short Exite { get; set; }
        [Column("UndoneReasonID")]
        public int? UndoneReasonId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? EndDate { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string? MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [ForeignKey("ActivityId")]
        [InverseProperty("ActivityElements")]
        public virtual Activity Activity { get; set; } = null!;
        [ForeignKey("UndoneReasonId")]
        [InverseProperty("ActivityElements")]
        public virtual ActivityReason? UndoneReason { get; set; }
        [InverseProperty("ActivityElement")]
        public virtual ICollection<ActivityElementPicture> ActivityElementPictures { get; set; }
    }
}
