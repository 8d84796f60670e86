/*
 * Maps the SignalLog table: each row belongs to one signal and records a timestamp, an optional
 * account, notes, a system-entry flag and nullable before/after pairs for signal state, planning
 * state, priority and closure date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("SignalLog")]
    [Index("DateTime", Name = "IX_DateTimeDesc")]
    [Index("SignalId", Name = "IX_Signal")]
    public partial class SignalLog
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("SignalID")]
        public int SignalId { get; set; }
        /// <summary>
        /// Indexed as IX_DateTimeDesc; a property named DateTime shadows the System.DateTime type
        /// name inside this class.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime DateTime { get; set; }
        /// <summary>
        /// Both values of a pair are nullable, so an entry can record only the fields that changed.
        /// </summary>
        public int? OldSignalState { get; set; }
        public int? NewSignalState { get; set; }
        /// <summary>
        /// Nullable, so a log row may have no account.
        /// </summary>
        [Column("AccountID")]
        public int? AccountId { get; set; }
        [Unicode(false)]
        public string Notes { get; set; }
        public bool SystemEntry { get; set; }
        public int? OldPlanningState { get; set; }
        public int? NewPlanningState { get; set; }
        public int? OldPriority { get; set; }
        public int? NewPriority { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? OldClosureDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? NewClosureDate { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [ForeignKey("AccountId")]
        [InverseProperty("SignalLogs")]
        public virtual Account Account { get; set; }
        [ForeignKey("SignalId")]
        [InverseProperty("SignalLogs")]
        public virtual Signal Signal { get; set; }
    }
}
