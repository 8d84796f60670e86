/*
 * Maps a service row with optional links to a cost center, an order and a time shift, three job
 * slots and three user-type slots. It also holds the activities run under it and many-to-many sets
 * of bins and municipalities.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities;

/// <summary>
/// A service of an order, with up to three operator jobs and user types, each pair its own
/// relationship to Job and UserType.
/// </summary>
[Table("Service")]
public class Service
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("CostCenterID")]
    public int? CostCenterId { get; set; }

    /// <summary>
    /// The job keys have no Column attribute, so their column names are the property names,
    /// OperatorJob1 to OperatorJob3; each is the foreign key of the matching navigation below.
    /// </summary>
    public int? OperatorJob1 { get; set; }

    public int? OperatorJob2 { get; set; }

    public int? OperatorJob3 { get; set; }

    [Column("OrderID")]
    public int? OrderId { get; set; }

    [Column("TimeShiftID")]
    public int? TimeShiftId { get; set; }

    [Column("User1TypeID")]
    public int? User1TypeId { get; set; }

    [Column("User2TypeID")]
    public int? User2TypeId { get; set; }

    [Column("User3TypeID")]
    public int? User3TypeId { get; set; }

    [ForeignKey("CostCenterId")]
    [InverseProperty("Services")]
    public virtual CostCenter? CostCenter { get; set; }

    /// <summary>
    /// Job keeps a separate collection per slot, so a service using the same job in slots 1 and 2
    /// shows up in two collections there.
    /// </summary>
    [ForeignKey("OperatorJob1")]
    [InverseProperty("ServiceOperatorJob1Navigations")]
    public virtual Job? OperatorJob1Navigation { get; set; }

    [ForeignKey("OperatorJob2")]
    [InverseProperty("ServiceOperatorJob2Navigations")]
    public virtual Job? OperatorJob2Navigation { get; set; }

    [ForeignKey("OperatorJob3")]
    [InverseProperty("ServiceOperatorJob3Navigations")]
    public virtual Job? OperatorJob3Navigation { get; set; }

    [ForeignKey("OrderId")]
    [InverseProperty("Services")]
    public virtual Order? Order { get; set; }

    [ForeignKey("TimeShiftId")]
    [InverseProperty("Services")]
    public virtual TimeShift? TimeShift { get; set; }

    /// <summary>
    /// Each user-type slot pairs its own key with its own collection on UserType, for example
    /// User2TypeId with ServiceUser2Types.
    /// </summary>
    [ForeignKey("User1TypeId")]
    [InverseProperty("ServiceUser1Types")]
    public virtual UserType? User1Type { get; set; }

    [ForeignKey("User2TypeId")]
    [InverseProperty("ServiceUser2Types")]
    public virtual UserType? User2Type { get; set; }

    [ForeignKey("User3TypeId")]
    [InverseProperty("ServiceUser3Types")]
    public virtual UserType? User3Type { get; set; }

    [InverseProperty("Service")]
    public virtual ICollection<Activity> Activities { get; set; } = new HashSet<Activity>();

    /// <summary>
    /// Bins and municipalities join through tables keyed by ServiceId on this side.
    /// </summary>
    [ForeignKey("ServiceId")]
    [InverseProperty("Services")]
    public virtual ICollection<Bin> Bins { get; set; } = new HashSet<Bin>();

    [ForeignKey("ServiceId")]
    [InverseProperty("Services")]
    public virtual ICollection<Comuni> ComuniCodes { get; set; } = new HashSet<Comuni>();
}
