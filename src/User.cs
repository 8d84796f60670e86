/*
 * Maps a worker record with identity, contact, contract and position fields, one required Company
 * and an optional UserType. It also holds many collections reaching accounts, schedules, reports
 * and assignments. The constructor gives every collection an empty HashSet so a new User can be
 * filled before saving. Jobs, Orders, PlanningItems and Yards are keyed by a UserId name that is
 * not a property of User, while the other collections are each matched to a named navigation on
 * the child type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;

namespace Aldavo.Yards.Data.Entities
{
    [Table("User")]
    [Index(nameof(Code), nameof(Cf), nameof(CompanyId), Name = "IX_CompanyUser", IsUnique = true)]
    public class User
    {
        public User()
        {
            Accounts = new HashSet<Account>();
            ActivityUsers = new HashSet<ActivityUser>();
            FixServices = new HashSet<FixService>();
            Plannings = new HashSet<Planning>();
            Presences = new HashSet<Presence>();
            RdsReportOperator1s = new HashSet<RdsReport>();
            RdsReportOperator2s = new HashSet<RdsReport>();
            SignalVehicles = new HashSet<SignalVehicle>();
            UserCalendars = new HashSet<UserCalendar>();
            Jobs = new HashSet<Job>();
            Orders = new HashSet<Order>();
            PlanningItems = new HashSet<PlanningItem>();
            Yards = new HashSet<Yard>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string? FirstName { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string? LastName { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Code { get; set; } = null!;
        [StringLength(25)]
        [Unicode(false)]
        public string? CompanyPhone { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Email { get; set; } = null!;
        /// <summary>
        /// These are mapped to date columns, so any time-of-day part of these DateTime values is
        /// dropped on save.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? BirthDate { get; set; }
        [Column(TypeName = "date")]
        public DateTime? IntakeDate { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? Contract { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? Licenses { get; set; }
        /// <summary>
        /// Age and Experience are stored values beside BirthDate and IntakeDate, and nothing in
        /// this class computes them from those dates.
        /// </summary>
        public int? Age { get; set; }
        public int? Experience { get; set; }
        /// <summary>
        /// 201 is the two 100-character name limits plus one, so a FirstName and a LastName joined
        /// by a single character always fit.
        /// </summary>
        [StringLength(201)]
        [Unicode(false)]
        public string CompleteName { get; set; } = null!;
        /// <summary>
        /// This is an optional NetTopologySuite geometry, and unlike Street.Shape it may be null.
        /// </summary>
        public Geometry? Position { get; set; }
        /// <summary>
        /// On SQL Server a datetime column rejects dates before 1753, so LastUpdate has to be set
        /// before a User is saved.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime LastUpdate { get; set; }
        public int Area { get; set; }
        public bool Disabled { get; set; }
        /// <summary>
        /// This required string is mapped to the CF column and is part of the unique IX_CompanyUser
        /// key.
        /// </summary>
        [Column("CF")]
        [StringLength(50)]
        [Unicode(false)]
        public string Cf { get; set; } = null!;
        [StringLength(50)]
        [Unicode(false)]
        public string? ContractLevel { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? CompanyName { get; set; }
        public int WeeklyHours { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string? Limits { get; set; }
        [Unicode(false)]
        public string? LimitsNotes { get; set; }
        [StringLength(25)]
        [Unicode(false)]
        public string? PrivatePhone { get; set; }
        [Unicode(false)]
        public string? Notes { get; set; }
        [Unicode(false)]
        public string? JobDescription { get; set; }
        [Column("UserTypeID")]
        public int? UserTypeId { get; set; }
        [Column("CompanyID")]
        public int CompanyId { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? ExternalCode { get; set; }
        [Column(TypeName = "date")]
        public DateTime? EndDate { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; } = null!;
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// CompanyId is a non-nullable int, which makes Company required. It also scopes the unique
        /// index above.
        /// </summary>
        [ForeignKey(nameof(CompanyId))]
        [InverseProperty("Users")]
        public virtual Company Company { get; set; } = null!;
        [ForeignKey(nameof(UserTypeId))]
        [InverseProperty("Users")]
        public virtual UserType? UserType { get; set; }
        [InverseProperty(nameof(Account.User))]
        public virtual ICollection<Account> Accounts { get; set; } = null!;
        [InverseProperty(nameof(ActivityUser.User))]
        public virtual ICollection<ActivityUser> ActivityUsers { get; set; } = null!;
        [InverseProperty(nameof(FixService.Maintainer))]
        public virtual ICollection<FixService> FixServices { get; set; } = null!;
        [InverseProperty(nameof(Planning.User))]
        public virtual ICollection<Planning> Plannings { get; set; } = null!;
        [InverseProperty(nameof(Presence.User))]
        public virtual ICollection<Presence> Presences { get; set; } = null!;
        /// <summary>
        /// RdsReport has two user links, Operator1 and Operator2. The InverseProperty names keep
        /// these two collections apart, so a user appears in one or both depending on which slot a
        /// report uses.
        /// </summary>
        [InverseProperty(nameof(RdsReport.Operator1))]
        public virtual ICollection<RdsReport> RdsReportOperator1s { get; set; } = null!;
        [InverseProperty(nameof(RdsReport.Operator2))]
        public virtual ICollection<RdsReport> RdsReportOperator2s { get; set; } = null!;
        [InverseProperty(nameof(SignalVehicle.User))]
        public virtual ICollection<SignalVehicle> SignalVehicles { get; set; } = null!;
        [InverseProperty(nameof(UserCalendar.User))]
        public virtual ICollection<UserCalendar> UserCalendars { get; set; } = null!;

        /// <summary>
        /// Here [ForeignKey] names "UserId", which is not a property of User, so the key is
        /// resolved on the Job side of the relationship. Orders, PlanningItems and Yards below
        /// follow the same pattern.
        /// </summary>
        [ForeignKey("UserId")]
        [InverseProperty("Users")]
        public virtual ICollection<Job> Jobs { get; set; } = null!;
        [ForeignKey("UserId")]
        [InverseProperty("Users")]
        public virtual ICollection<Order> Orders { get; set; } = null!;
        [ForeignKey("UserId")]
        [InverseProperty("Users")]
        public virtual ICollection<PlanningItem> PlanningItems { get; set; } = null!;
        [ForeignKey("UserId")]
        [InverseProperty("Users")]
        public virtual ICollection<Yard> Yards { get; set; } = null!;
    }
}
