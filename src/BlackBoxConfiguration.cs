/*
 * Holds a named configuration text. Devices and vehicles point to it through their
 * BlackBoxConfiguration navigation, so one configuration can be shared by many devices and many
 * vehicles.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities;

[Table("BlackBoxConfiguration")]
public class BlackBoxConfiguration
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Name { get; set; }

    /// <summary>
    /// This property has no StringLength, so the model sets no length limit on the non-Unicode
    /// configuration text.
    /// </summary>
    [Unicode(false)]
    public string? Configuration { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [InverseProperty("BlackBoxConfiguration")]
    public virtual ICollection<Device> Devices { get; set; } = new HashSet<Device>();

    [InverseProperty("BlackBoxConfiguration")]
    public virtual ICollection<Vehicle> Vehicles { get; set; } = new HashSet<Vehicle>();
}
