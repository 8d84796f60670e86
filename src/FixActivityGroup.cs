/*
 * Maps Fix.ActivityGroup, a tree of groups where each row may point to a parent through ParentId
 * and lists its children in InverseParent. A group collects activities, expiries, service rows and
 * vehicle signals. It is referenced twice by SignalVehicle, once as group and once as subgroup.
 * All collections start empty in the constructor.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities {
    [Table("Fix.ActivityGroup")]
    public class FixActivityGroup {
        public FixActivityGroup() {
            FixActivities = new HashSet<FixActivity>();
            FixExpiries = new HashSet<FixExpiry>();
            FixServiceRows = new HashSet<FixServiceRow>();
            InverseParent = new HashSet<FixActivityGroup>();
            SignalVehicleGroups = new HashSet<SignalVehicle>();
            SignalVehicleSubGroups = new HashSet<SignalVehicle>();
        }

        #region Database Attributes

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(100)]
        public string? Description { get; set; }
        /// <summary>
        /// A null ParentId marks a root group; a non-null value must be the Id of another group in
        /// the same table.
        /// </summary>
        [Column("ParentID")]
        public int? ParentId { get; set; }
        [Column("CompanyID")]
        public int? CompanyId { get; set; }
        public bool? UseForVehicleSignal { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string? MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        #endregion

        #region DataModel

        [ForeignKey("CompanyId")]
        [InverseProperty(nameof(Company.FixActivityGroups))]
        public virtual Company? Company { get; set; }
        /// <summary>
        /// Parent and InverseParent are the two ends of one self-referencing relationship. Each
        /// names the other, so EF Core pairs them instead of inferring two separate relationships.
        /// </summary>
        [ForeignKey("ParentId")]
        [InverseProperty(nameof(FixActivityGroup.InverseParent))]
        public virtual FixActivityGroup? Parent { get; set; }
        [InverseProperty(nameof(FixActivity.Group))]
        public virtual ICollection<FixActivity> FixActivities { get; set; }
        [InverseProperty(nameof(FixExpiry.Group))]
        public virtual ICollection<FixExpiry> FixExpiries { get; set; }
        /// <summary>
        /// The string "Group" must match the navigation's name on FixServiceRow; renaming that
        /// property without updating this string breaks the pairing.
        /// </summary>
        [InverseProperty("Group")]
        public virtual ICollection<FixServiceRow> FixServiceRows { get; set; }
        [InverseProperty(nameof(FixActivityGroup.Parent))]
        public virtual ICollection<FixActivityGroup> InverseParent { get; set; }
        /// <summary>
        /// SignalVehicle points to this class twice, through Group and SubGroup. Each collection
        /// names its own inverse so EF Core can tell the two relationships apart. A group's vehicle
        /// signals are therefore split between these two sets by the role it plays.
        /// </summary>
        [InverseProperty(nameof(SignalVehicle.Group))]
        public virtual ICollection<SignalVehicle> SignalVehicleGroups { get; set; }
        [InverseProperty("SubGroup")]
        public virtual ICollection<SignalVehicle> SignalVehicleSubGroups { get; set; }

        #endregion
    }
}
