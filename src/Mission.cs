/*
 * Maps one row of the Mission table for Entity Framework Core: its dates, integer status codes and
 * notes, plus links to census items, a device, pictures, signatures, estates and operators.
 * MissionPicture and MissionSign point back here through their own MissionId. Estates and
 * Operators are collections on both sides, so they are many-to-many links. The constructor fills
 * every collection, so a new mission can gather children before it is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    /// <summary>
    /// The index names are fixed rather than generated, and they cover the columns queries are
    /// likely to filter on: ActivityType, ExecDate and Status.
    /// </summary>
    [Table("Mission")]
    [Index(nameof(ActivityType), Name = "IX_ActivityType")]
    [Index(nameof(ExecDate), Name = "IX_ExecDate")]
    [Index(nameof(Status), Name = "IX_Status")]
    public class Mission
    {
        public Mission()
        {
            // The null! initializers run before the constructor body, so these assignments decide
            // what a new Mission holds, which is empty sets. MissionPicture and MissionSign do not
            // override Equals, so adding the same instance twice keeps one entry.
            MissionPictures = new HashSet<MissionPicture>();
            MissionSigns = new HashSet<MissionSign>();
            Estates = new HashSet<Estate>();
            Operators = new HashSet<Operator>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Name { get; set; } = null!;
        [Column(TypeName = "datetime")]
        public DateTime? ExecDate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? ProposalDate { get; set; }
        [Column("CensusItemID")]
        public int CensusItemId { get; set; }
        public int ActivityType { get; set; }
        public int Result { get; set; }
        [Unicode(false)]
        public string? Notes { get; set; }
        public int Status { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LastUpdate { get; set; }
        [Unicode(false)]
        public string? OperatorNotes { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LastDownloadDate { get; set; }
        [Column("DeviceID")]
        public int? DeviceId { get; set; }
        [Unicode(false)]
        public string? Json { get; set; }
        [Column("BinsCensusItemID")]
        public int? BinsCensusItemId { get; set; }
        [Column("PreviousMissionID")]
        public int? PreviousMissionId { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string? MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// Both references have the type CensusItem, so InverseProperty pairs each one with its own
        /// collection on CensusItem. CensusItemId is a non-nullable int, so every mission needs
        /// one; BinsCensusItemId may be null.
        /// </summary>
        [ForeignKey("BinsCensusItemId")]
        [InverseProperty("MissionBinsCensusItems")]
        public virtual CensusItem? BinsCensusItem { get; set; }
        [ForeignKey("CensusItemId")]
        [InverseProperty("MissionCensusItems")]
        public virtual CensusItem CensusItem { get; set; } = null!;
        [ForeignKey("DeviceId")]
        [InverseProperty("Missions")]
        public virtual Device? Device { get; set; }
        [InverseProperty("Mission")]
        public virtual ICollection<MissionPicture> MissionPictures { get; set; } = null!;
        [InverseProperty("Mission")]
        public virtual ICollection<MissionSign> MissionSigns { get; set; } = null!;

        [ForeignKey("MissionId")]
        [InverseProperty("Missions")]
        public virtual ICollection<Estate> Estates { get; set; } = null!;
        [ForeignKey("MissionId")]
        [InverseProperty("Missions")]
        public virtual ICollection<Operator> Operators { get; set; } = null!;
    }
}
