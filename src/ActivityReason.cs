/*
 * Maps the ActivityReason table, a list of coded reasons that activities reference as a cancel
 * reason and elements reference as an undone reason, each optionally linked to an Order.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("ActivityReason")]
    public class ActivityReason
    {
        /// <summary>
        /// The constructor runs after field initializers, so Activities ends up an empty set
        /// despite its null! initializer, matching ActivityElements.
        /// </summary>
        public ActivityReason()
        {
            Activities = new HashSet<Activity>();
            ActivityElements = new HashSet<ActivityElement>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? Code { get; set; }
        /// <summary>
        /// Description is non-nullable, so its column is NOT NULL and every reason needs text
        /// before saving.
        /// </summary>
        [StringLength(255)]
        [Unicode(false)]
        public string Description { get; set; } = null!;
        [Column("OrderID")]
        public int? OrderId { get; set; }
        public bool ForElement { get; set; }
        public bool ForActivity { get; set; }
        public bool RequiredNotes { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string? MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [ForeignKey("OrderId")]
        [InverseProperty("ActivityReasons")]
        public virtual Order? Order { get; set; }
        [InverseProperty("CanceledReason")]
        public virtual ICollection<Activity> Activities { get; set; } = null!;
        [InverseProperty("UndoneReason")]
        public virtual ICollection<ActivityElement> ActivityElements { get; set; }
    }
}
