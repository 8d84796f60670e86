/*
 * Maps the SignalVehicle table: a coded entry for one vehicle with an optional user, a group and a
 * subgroup from FixActivityGroup, descriptive notes, priority, closure data, distance and hours.
 * The constructor seeds the expiry and picture collections so children can be attached before
 * saving. The two links to FixActivityGroup are told apart by naming the matching collection on
 * each side.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("SignalVehicle")]
    public partial class SignalVehicle
    {
        /// <summary>
        /// Creates the FixExpiries and SignalVehiclePictures collections as empty HashSets, so Add
        /// works on a new instance.
        /// </summary>
        public SignalVehicle()
        {
            FixExpiries = new HashSet<FixExpiry>();
            SignalVehiclePictures = new HashSet<SignalVehiclePicture>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Code { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CreationDate { get; set; }
        public int Origin { get; set; }
        [Column("UserID")]
        public int? UserId { get; set; }
        /// <summary>
        /// Non-nullable, so every entry must reference an existing vehicle; UserId is optional.
        /// </summary>
        [Column("VehicleID")]
        public int VehicleId { get; set; }
        [Unicode(false)]
        public string Description { get; set; }
        [Unicode(false)]
        public string Note { get; set; }
        public int Priority { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? ClosureDate { get; set; }
        [Unicode(false)]
        public string ClosureNote { get; set; }
        /// <summary>
        /// GroupId and SubGroupId are both required and both point at FixActivityGroup rows.
        /// </summary>
        [Column("GroupID")]
        public int GroupId { get; set; }
        [Column("SubGroupID")]
        public int SubGroupId { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string OperatorName { get; set; }
        /// <summary>
        /// numeric(18, 2) allows at most 16 digits before the point and 2 after, so Distance is
        /// stored with two decimal places.
        /// </summary>
        [Column(TypeName = "numeric(18, 2)")]
        public decimal? Distance { get; set; }
        public int? Hours { get; set; }
        [StringLength(25)]
        [Unicode(false)]
        public string TransmissionCode { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// Two foreign keys reference the same entity, so each navigation names its own inverse
        /// collection with nameof; otherwise EF Core cannot tell which collection pairs with Group
        /// and which with SubGroup.
        /// </summary>
        [ForeignKey("GroupId")]
        [InverseProperty(nameof(FixActivityGroup.SignalVehicleGroups))]
        public virtual FixActivityGroup Group { get; set; }
        [ForeignKey("SubGroupId")]
        [InverseProperty(nameof(FixActivityGroup.SignalVehicleSubGroups))]
        public virtual FixActivityGroup SubGroup { get; set; }
        [ForeignKey("UserId")]
        [InverseProperty("SignalVehicles")]
        public virtual User User { get; set; }
        [ForeignKey("VehicleId")]
        [InverseProperty("SignalVehicles")]
        public virtual Vehicle Vehicle { get; set; }
        [InverseProperty("SignalVehicle")]
        public virtual ICollection<FixExpiry> FixExpiries { get; set; }
        [InverseProperty("SignalVehicle")]
        public virtual ICollection<SignalVehiclePicture> SignalVehiclePictures { get; set; }
    }
}
