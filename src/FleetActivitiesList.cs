/*
 * Maps a named, company-owned list of fleet activities to the FleetActivitiesList table. Each list
 * belongs to one Company and is linked many-to-many to FleetActivity rows, with optional time and
 * distance limits.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities;

[Table("FleetActivitiesList")]
public class FleetActivitiesList
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(25)]
    public string Code { get; set; }

    [StringLength(100)]
    public string Name { get; set; }

    [StringLength(250)]
    public string Description { get; set; }

    /// <summary>
    /// Stored as a short. The code shown gives no meaning to its values.
    /// </summary>
    public short ListType { get; set; }

    public int? TimeLimit { get; set; }

    public int? DistanceLimit { get; set; }

    [Column("CompanyID")]
    public int CompanyId { get; set; }

    public bool UseForVehicleSignal { get; set; }

    /// <summary>
    /// Unicode(false) makes this a non-Unicode varchar(50) column. The same pair of M_ columns
    /// appears on most entities here.
    /// </summary>
    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [ForeignKey("CompanyId")]
    [InverseProperty("FleetActivitiesLists")]
    public virtual Company Company { get; set; }

    /// <summary>
    /// This is one side of a many-to-many link whose other side is FleetActivity.ActivitiesLists.
    /// The join column ActivitiesListId points to this list. The collection starts as an empty set,
    /// so new instances never expose null.
    /// </summary>
    [ForeignKey("ActivitiesListId")]
    [InverseProperty("ActivitiesLists")]
    public virtual ICollection<FleetActivity> Activities { get; set; } = new HashSet<FleetActivity>();
}
