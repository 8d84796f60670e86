/*
 * Maps a single fleet activity to the FleetActivity table. An activity can be disabled without
 * being removed, and it is linked many-to-many both to activity lists and to companies.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities;

[Table("FleetActivity")]
public class FleetActivity
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(25)]
    public string Code { get; set; }

    [StringLength(150)]
    public string Name { get; set; }

    public bool Disabled { get; set; }

    [StringLength(250)]
    public string Description { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    /// <summary>
    /// This is the inverse of FleetActivitiesList.Activities. In the join, ActivityId identifies
    /// this activity.
    /// </summary>
    [ForeignKey("ActivityId")]
    [InverseProperty("Activities")]
    public virtual ICollection<FleetActivitiesList> ActivitiesLists { get; set; } = new HashSet<FleetActivitiesList>();

    /// <summary>
    /// This is a separate many-to-many link to Company, keyed by FleetActivityId. It is independent
    /// of any list membership.
    /// </summary>
    [ForeignKey("FleetActivityId")]
    [InverseProperty("FleetActivities")]
    public virtual ICollection<Company> Companies { get; set; } = new HashSet<Company>();
}
