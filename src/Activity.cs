/*
 * Maps one row of the Activity table to an Entity Framework Core entity through data annotations,
 * with no behavior of its own. Scalar properties carry column names, SQL types and lengths.
 * Nullable foreign key ids pair with optional reference navigations, and five child collections
 * point back here through their own Activity property. Each navigation names its counterpart with
 * InverseProperty so EF Core can match the two ends of every relationship.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("Activity")]
    public class Activity
    {
        /// <summary>
        /// Starts every child collection as an empty HashSet, so code can add related rows to a new
        /// Activity without a null check; EF Core fills these same sets when it loads related data.
        /// </summary>
        public Activity()
        {
            ActivityDumps = new HashSet<ActivityDump>();
            ActivityElements = new HashSet<ActivityElement>();
            ActivityTransmissions = new HashSet<ActivityTransmission>();
            ActivityUsers = new HashSet<ActivityUser>();
            BinEmptyings = new HashSet<BinEmptying>();
        }

        /// <summary>
        /// Key marks the primary key, and Column maps it to the upper-case ID column because the
        /// property name differs in case.
        /// </summary>
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        public int ActivityType { get; set; }
        [Column("SignalID")]
        public int? SignalId { get; set; }
        /// <summary>
        /// Stored in an xml column, so the database accepts only text it can parse as XML, while
        /// the property itself stays a plain string.
        /// </summary>
        [Column("XData", TypeName = "xml")]
        public string? Xdata { get; set; }
        /// <summary>
        /// Unicode(false) maps to a non-Unicode varchar column on SQL Server, and with no
        /// StringLength the column has no length limit.
        /// </summary>
        [Unicode(false)]
        public string? Notes { get; set; }
        [Unicode(false)]
        public string? ImageBeforePath { get; set; }
        [Unicode(false)]
        public string? ImageAfterPath { get; set; }
        [Column("YardID")]
        public int? YardId { get; set; }
        /// <summary>
        /// The datetime column type keeps less precision than DateTime, so fractions of a second
        /// can come back rounded after a save.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? ExecutionDate { get; set; }
        [Column("VehicleID")]
        public int? VehicleId { get; set; }
        [Column("ServiceID")]
        public int? ServiceId { get; set; }
        public int ActivityState { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string? Name { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? EndDate { get; set; }
        [Column("PlanningItemID")]
        public int? PlanningItemId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? PlannedDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? ReferenceDate { get; set; }
        public int ActivityWarning { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string? OptionalInfo1 { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string? OptionalInfo2 { get; set; }
        [Column("ExternalID")]
        public int? ExternalId { get; set; }
        public bool ToDeliver { get; set; }
        public bool Fir { get; set; }
        [Column("FirID")]
        [StringLength(250)]
        [Unicode(false)]
        public string? FirId { get; set; }
        public bool Canceled { get; set; }
        [Column("DeviceID")]
        public int? DeviceId { get; set; }
        /// <summary>
        /// numeric(18, 2) holds up to 16 digits before the point and two after, so the largest
        /// value it can store is 9999999999999999.99.
        /// </summary>
        [Column(TypeName = "numeric(18, 2)")]
        public decimal? KmOnStart { get; set; }
        [Column(TypeName = "numeric(18, 2)")]
        public decimal? KmOnEnd { get; set; }
        [Unicode(false)]
        public string? VehicleWarning { get; set; }
        public bool? Started { get; set; }
        [Column("TrailerID")]
        public int? TrailerId { get; set; }
        [Column("CanceledReasonID")]
        public int? CanceledReasonId { get; set; }
        [Unicode(false)]
        public string? CanceledNotes { get; set; }
        [Column("LastUpdateAccountID")]
        public int? LastUpdateAccountId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LastUpdate { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string? MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// A null CanceledReasonId leaves this optional relationship unset; when it is set, the
        /// reason lists the activity in its Activities collection.
        /// </summary>
        [ForeignKey("CanceledReasonId")]
        [InverseProperty("Activities")]
        public virtual ActivityReason? CanceledReason { get; set; }
        [ForeignKey("DeviceId")]
        [InverseProperty("Activities")]
        public virtual Device? Device { get; set; }
        [ForeignKey("LastUpdateAccountId")]
        [InverseProperty("Activities")]
        public virtual Account? LastUpdateAccount { get; set; }
        [ForeignKey("PlanningItemId")]
        [InverseProperty("Activities")]
        public virtual PlanningItem? PlanningItem { get; set; }
        [ForeignKey("ServiceId")]
        [InverseProperty("Activities")]
        public virtual Service? Service { get; set; }
        [ForeignKey("SignalId")]
        [InverseProperty("Activities")]
        public virtual Signal? Signal { get; set; }
        /// <summary>
        /// Trailer and Vehicle both reference the Vehicle table, so each names a different inverse
        /// collection there; without InverseProperty EF Core could not tell which foreign key
        /// belongs to which collection.
        /// </summary>
        [ForeignKey("TrailerId")]
        [InverseProperty("ActivityTrailers")]
        public virtual Vehicle? Trailer { get; set; }
        [ForeignKey("VehicleId")]
        [InverseProperty("ActivityVehicles")]
        public virtual Vehicle? Vehicle { get; set; }
        [ForeignKey("YardId")]
        [InverseProperty("Activities")]
        public virtual Yard? Yard { get; set; }
        [InverseProperty("Activity")]
        public virtual ICollection<ActivityDump> ActivityDumps { get; set; }
        [InverseProperty("Activity")]
        public virtual ICollection<ActivityElement> ActivityElements { get; set; }
        [InverseProperty("Activity")]
        public virtual ICollection<ActivityTransmission> ActivityTransmissions { get; set; }
        [InverseProperty("Activity")]
        public virtual ICollection<ActivityUser> ActivityUsers { get; set; }
        [InverseProperty("Activity")]
        public virtual ICollection<BinEmptying> BinEmptyings { get; set; }
    }
}
