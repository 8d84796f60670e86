/*
 * Maps a maintenance service row with an optional maintainer, who is a User, and the service rows,
 * expiries and activity links that refer back to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities;

/// <summary>
/// A maintenance service, whose rows, expiries and activities point back here through ServiceId.
/// </summary>
[Table("Fix.Service")]
public class FixService
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("MaintainerID")]
    public int? MaintainerId { get; set; }

    /// <summary>
    /// The key is nullable, so a service may have no maintainer; the User side lists these services
    /// under FixServices.
    /// </summary>
    [ForeignKey("MaintainerId")]
    [InverseProperty("FixServices")]
    public virtual User? Maintainer { get; set; }

    [InverseProperty("Service")]
    public virtual ICollection<FixActivityService> FixActivityServices { get; set; } = new HashSet<FixActivityService>();

    [InverseProperty("Service")]
    public virtual ICollection<FixExpiry> FixExpiries { get; set; } = new HashSet<FixExpiry>();

    [InverseProperty("Service")]
    public virtual ICollection<FixServiceRow> FixServiceRows { get; set; } = new HashSet<FixServiceRow>();
}
