/*
 * Maps rows of Fix.Activity: an activity with an optional company, group and order. It has a
 * unique code and two collections: the service rows that record work against it, and the
 * checklists it is linked to many-to-many. The constructor starts both collections empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities {
    [Table("Fix.Activity")]
    [Index(nameof(Code), Name = "IX_Code", IsUnique = true)]
    public class FixActivity {
        public FixActivity() {
            FixActivityServices = new HashSet<FixActivityService>();
            CheckLists = new HashSet<FixCheckList>();
        }

        #region Database Attributes

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        public string? Description { get; set; }
        /// <summary>
        /// Required makes the column NOT NULL even though the CLR type allows null, so an activity
        /// saved with Enabled left null will not be stored.
        /// </summary>
        [Required]
        public bool? Enabled { get; set; }
        [StringLength(50)]
        public string? Code { get; set; }
        /// <summary>
        /// Each of these nullable keys makes its matching navigation optional; null means no order,
        /// group or company.
        /// </summary>
        [Column("OrderID")]
        public int? OrderId { get; set; }
        [Column("GroupID")]
        public int? GroupId { get; set; }
        [Column("CompanyID")]
        public int? CompanyId { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string? MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        #endregion

        #region DataModel

        [ForeignKey("CompanyId")]
        [InverseProperty(nameof(Company.FixActivities))]
        public virtual Company? Company { get; set; }
        [ForeignKey(nameof(GroupId))]
        [InverseProperty(nameof(FixActivityGroup.FixActivities))]
        public virtual FixActivityGroup? Group { get; set; }
        [ForeignKey(nameof(OrderId))]
        [InverseProperty(nameof(Order.FixActivities))]
        public virtual Order? Order { get; set; }
        [InverseProperty(nameof(FixActivityService.Activity))]
        public virtual ICollection<FixActivityService> FixActivityServices { get; set; }
        /// <summary>
        /// ActivityId names the join-table column that refers to this activity in the many-to-many
        /// link with FixCheckList, matched by CheckListId on the other side.
        /// </summary>
        [ForeignKey("ActivityId")]
        [InverseProperty(nameof(FixCheckList.Activities))]
        public virtual ICollection<FixCheckList> CheckLists { get; set; }

        #endregion
    }
}
