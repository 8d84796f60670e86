/*
 * Maps the Signal table for Entity Framework Core: each row holds contact and address text,
 * integer type, state and priority codes, several dates, and nullable links to a customer, census
 * item, planning item, estate and yard, plus a required operator account. The constructor seeds
 * the activity, log and picture collections, so children can be added to a new Signal before it is
 * saved. The attributes set column names, lengths, SQL types and the four non-unique indexes. The
 * reference navigations pair with collections named Signals on the related entities.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("Signal")]
    [Index("CustomerId", Name = "IX_Customer")]
    [Index("EstateId", Name = "IX_Estate")]
    [Index("MissionId", Name = "IX_MissionID")]
    [Index("YardId", Name = "IX_Yard")]
    public partial class Signal
    {
        /// <summary>
        /// Starts each child collection as an empty HashSet, so code can call Add on a new or
        /// freshly created Signal without a null check.
        /// </summary>
        public Signal()
        {
            Activities = new HashSet<Activity>();
            SignalLogs = new HashSet<SignalLog>();
            SignalPictures = new HashSet<SignalPicture>();
        }

        /// <summary>
        /// [Column("ID")] ties the Id property to the upper-case key column; the other *ID columns
        /// are mapped the same way.
        /// </summary>
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// StringLength together with Unicode(false) gives a varchar(250) column, so text is not
        /// stored as Unicode and longer values do not fit.
        /// </summary>
        [StringLength(250)]
        [Unicode(false)]
        public string Subject { get; set; }
        [Unicode(false)]
        public string Notes { get; set; }
        /// <summary>
        /// Stored as a plain int with no enum or range check here, so any integer value is
        /// accepted; Priority and State are mapped the same way.
        /// </summary>
        public int SignalType { get; set; }
        public int Priority { get; set; }
        [Column("CustomerID")]
        public int? CustomerId { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Phone { get; set; }
        [StringLength(100)]
        public string Email { get; set; }
        [Column("CensusItemID")]
        public int? CensusItemId { get; set; }
        /// <summary>
        /// SQL Server datetime cannot hold DateTime.MinValue, so leaving a non-nullable date such
        /// as InsertDate or LastUpdate at its default makes the save fail.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime InsertDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime LastUpdate { get; set; }
        /// <summary>
        /// Non-nullable, so the Operator relationship below is required and every signal must
        /// reference an existing account.
        /// </summary>
        [Column("OperatorID")]
        public int OperatorId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? AppointmentDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? ClosureDate { get; set; }
        [Unicode(false)]
        public string SiteDescription { get; set; }
        [Column("PlanningItemID")]
        public int? PlanningItemId { get; set; }
        public bool Confirmed { get; set; }
        /// <summary>
        /// Kept as a string in .NET but mapped to an SQL xml column, so the database rejects text
        /// that is not well-formed XML.
        /// </summary>
        [Column("XData", TypeName = "xml")]
        public string Xdata { get; set; }
        /// <summary>
        /// SignalLog has matching nullable Old/New columns for this value and for PlanningState,
        /// Priority and ClosureDate.
        /// </summary>
        public int State { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string FirstName { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string LastName { get; set; }
        public int? Destination { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string City { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Street { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Number { get; set; }
        [Column("CF")]
        [StringLength(50)]
        [Unicode(false)]
        public string Cf { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string WasteType { get; set; }
        [Column("SourceRequestID")]
        [StringLength(100)]
        [Unicode(false)]
        public string SourceRequestId { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string SourceUserCode { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Reminder { get; set; }
        [Unicode(false)]
        public string ClosureNotes { get; set; }
        public int? GestoMissionActivityType { get; set; }
        /// <summary>
        /// Indexed as IX_MissionID, but this class has no navigation property for it.
        /// </summary>
        [Column("MissionID")]
        public int? MissionId { get; set; }
        public int PlanningState { get; set; }
        [Column("EstateID")]
        public int? EstateId { get; set; }
        public int Origin { get; set; }
        /// <summary>
        /// [Required] makes the column NOT NULL in the model even though the CLR type is bool?.
        /// </summary>
        [Required]
        public bool? ToDeliver { get; set; }
        [Column("YardID")]
        public int? YardId { get; set; }
        public bool HasTransmissionError { get; set; }
        /// <summary>
        /// The M_ prefix and the underscore exist only in the column names; [Column] is what maps
        /// them to MDataSource and MDataOriginalId.
        /// </summary>
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// Each [ForeignKey] names the scalar property above that holds the key, and
        /// [InverseProperty] pairs the navigation with the Signals collection on the other entity.
        /// </summary>
        [ForeignKey("CensusItemId")]
        [InverseProperty("Signals")]
        public virtual CensusItem CensusItem { get; set; }
        [ForeignKey("CustomerId")]
        [InverseProperty("Signals")]
        public virtual Customer Customer { get; set; }
        [ForeignKey("EstateId")]
        [InverseProperty("Signals")]
        public virtual Estate Estate { get; set; }
        [ForeignKey("OperatorId")]
        [InverseProperty("Signals")]
        public virtual Account Operator { get; set; }
        [ForeignKey("PlanningItemId")]
        [InverseProperty("Signals")]
        public virtual PlanningItem PlanningItem { get; set; }
        [ForeignKey("YardId")]
        [InverseProperty("Signals")]
        public virtual Yard Yard { get; set; }
        /// <summary>
        /// These collections are the inverse of the Signal navigation on each child entity, which
        /// holds a non-nullable SignalID.
        /// </summary>
        [InverseProperty("Signal")]
        public virtual ICollection<Activity> Activities { get; set; }
        [InverseProperty("Signal")]
        public virtual ICollection<SignalLog> SignalLogs { get; set; }
        [InverseProperty("Signal")]
        public virtual ICollection<SignalPicture> SignalPictures { get; set; }
    }
}
