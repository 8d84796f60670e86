/*
 * Maps Fix.ActivityService, a link row joining one FixActivity to one FixService. It carries its
 * own data: whether the work was executed, notes and request notes. Both keys are non-nullable, so
 * a row cannot exist without both sides.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities {
    [Table("Fix.ActivityService")]
    public class FixActivityService {
        #region Database Attributes

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("ActivityID")]
        public int ActivityId { get; set; }
        /// <summary>
        /// A plain bool maps to a NOT NULL bit column, so every row must state Executed as true or
        /// false.
        /// </summary>
        public bool Executed { get; set; }
        public string? Notes { get; set; }
        [Column("ServiceID")]
        public int ServiceId { get; set; }
        /// <summary>
        /// Capped at 250 characters, unlike Notes above, which has no length limit.
        /// </summary>
        [StringLength(250)]
        public string? RequestNotes { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string? MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        #endregion

        #region DataModel

        /// <summary>
        /// Both navigations use null!; they are filled only when EF Core loads or fixes up the
        /// related rows.
        /// </summary>
        [ForeignKey("ActivityId")]
        [InverseProperty(nameof(FixActivity.FixActivityServices))]
        public virtual FixActivity Activity { get; set; } = null!;
        [ForeignKey("ServiceId")]
        [InverseProperty(nameof(FixService.FixActivityServices))]
        public virtual FixService Service { get; set; } = null!;

        #endregion
    }
}
