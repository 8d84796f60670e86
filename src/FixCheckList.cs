/*
 * Maps Fix.CheckList, a checklist with a unique code, optional time and distance limits and an
 * optional company. It lists the expiries generated from it, and it joins many-to-many to
 * FixActivity. The constructor starts both collections empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities {
    [Table("Fix.CheckList")]
    [Index(nameof(Code), Name = "IX_Code", IsUnique = true)]
    public class FixCheckList {
        public FixCheckList() {
            FixExpiries = new HashSet<FixExpiry>();
            Activities = new HashSet<FixActivity>();
        }

        #region Database Attributes

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        public string? Description { get; set; }
        /// <summary>
        /// Both limits are nullable, so a checklist may set a time limit, a distance limit, both or
        /// neither.
        /// </summary>
        public int? TimeLimit { get; set; }
        public int? DistanceLimit { get; set; }
        [StringLength(50)]
        public string? Code { get; set; }
        /// <summary>
        /// short maps to smallint.
        /// </summary>
        public short CheckListType { get; set; }
        public bool OnBreak { get; set; }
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
        [InverseProperty(nameof(Company.FixCheckLists))]
        public virtual Company? Company { get; set; }
        [InverseProperty(nameof(FixExpiry.CheckList))]
        public virtual ICollection<FixExpiry> FixExpiries { get; set; }
        /// <summary>
        /// CheckListId names the join-table column for this side of the many-to-many link with
        /// FixActivity.
        /// </summary>
        [ForeignKey("CheckListId")]
        [InverseProperty(nameof(FixActivity.CheckLists))]
        public virtual ICollection<FixActivity> Activities { get; set; }

        #endregion
    }
}
