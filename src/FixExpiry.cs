/*
 * Maps Fix.Expiry, a deadline record for one vehicle. It holds the last-service values, the limits
 * and the due date, plus closure details. Optional links point to the checklist, group, service
 * and signal that it belongs to. Vehicle is the only required relationship, and indexes on the
 * deadline and vehicle speed lookups by those columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities {
    [Table("Fix.Expiry")]
    [Index(nameof(DeadLineDate), Name = "IX_DeadLineDate")]
    [Index(nameof(VehicleId), Name = "IX_VehicleID")]
    public class FixExpiry {
        #region Database Attributes

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        public string? Notes { get; set; }
        [Column("CheckListID")]
        public int? CheckListId { get; set; }
        /// <summary>
        /// decimal(18, 2) keeps two decimal places, so a distance such as 1234.567 is stored as
        /// 1234.57.
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? LastServiceDistance { get; set; }
        public int? LastServiceTime { get; set; }
        /// <summary>
        /// VehicleId is non-nullable, unlike the other foreign keys here, which makes Vehicle a
        /// required relationship.
        /// </summary>
        [Column("VehicleID")]
        public int VehicleId { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal? Distance { get; set; }
        public int? MinutesTime { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? CreationDate { get; set; }
        [Column("ServiceID")]
        public int? ServiceId { get; set; }
        /// <summary>
        /// The date column type drops the time of day, so a value of 14:30 on a given day is stored
        /// as that day only.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? DeadLineDate { get; set; }
        /// <summary>
        /// numeric(18, 2) behaves the same as decimal(18, 2) on SQL Server, so rounding matches the
        /// distance fields above.
        /// </summary>
        [Column(TypeName = "numeric(18, 2)")]
        public decimal? DistanceLimit { get; set; }
        [Column(TypeName = "date")]
        public DateTime? LastServiceDate { get; set; }
        public int? TimeLimit { get; set; }
        [StringLength(50)]
        public string? Opt1 { get; set; }
        [StringLength(50)]
        public string? Opt2 { get; set; }
        [StringLength(50)]
        public string? Opt3 { get; set; }
        [StringLength(50)]
        public string? Opt4 { get; set; }
        [StringLength(50)]
        public string? Opt5 { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? ClosureDate { get; set; }
        public string? ClosureNotes { get; set; }
        /// <summary>
        /// Closed is an int rather than a bool, so it can hold more than two values.
        /// </summary>
        public int Closed { get; set; }
        [Column("GroupID")]
        public int? GroupId { get; set; }
        [StringLength(250)]
        public string? RequestDescription { get; set; }
        public short? AdministrativeType { get; set; }
        public short Type { get; set; }
        [Column("SignalVehicleID")]
        public int? SignalVehicleId { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string? MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        #endregion

        #region DataModel

        [ForeignKey("CheckListId")]
        [InverseProperty(nameof(FixCheckList.FixExpiries))]
        public virtual FixCheckList? CheckList { get; set; }
        [ForeignKey("GroupId")]
        [InverseProperty(nameof(FixActivityGroup.FixExpiries))]
        public virtual FixActivityGroup? Group { get; set; }
        [ForeignKey("ServiceId")]
        [InverseProperty(nameof(FixService.FixExpiries))]
        public virtual FixService? Service { get; set; }
        [ForeignKey(nameof(SignalVehicleId))]
        [InverseProperty(nameof(SignalVehicle.FixExpiries))]
        public virtual SignalVehicle? SignalVehicle { get; set; }
        /// <summary>
        /// null! only satisfies the compiler. The Vehicle object is present only when EF Core loads
        /// it, even though VehicleId always has a value.
        /// </summary>
        [ForeignKey("VehicleId")]
        [InverseProperty(nameof(Vehicle.FixExpiries))]
        public virtual Vehicle Vehicle { get; set; } = null!;

        #endregion
    }
}
