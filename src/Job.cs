/*
 * Maps a job description to the Job table. A Job can be referenced from three separate operator
 * slots on Service and is linked many-to-many to users. It also has an optional OrderId.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities;

[Table("Job")]
public class Job
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(200)]
    [Unicode(false)]
    public string Description { get; set; }

    /// <summary>
    /// OrderId is nullable and has no navigation property in this class.
    /// </summary>
    [Column("OrderID")]
    public int? OrderId { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    /// <summary>
    /// The three Service collections pair with three different navigations, one for each operator
    /// slot. A service appears in the collection whose slot holds this job, and in more than one
    /// collection if several slots hold it.
    /// </summary>
    [InverseProperty("OperatorJob1Navigation")]
    public virtual ICollection<Service> ServiceOperatorJob1Navigations { get; set; } = new HashSet<Service>();

    [InverseProperty("OperatorJob2Navigation")]
    public virtual ICollection<Service> ServiceOperatorJob2Navigations { get; set; } = new HashSet<Service>();

    [InverseProperty("OperatorJob3Navigation")]
    public virtual ICollection<Service> ServiceOperatorJob3Navigations { get; set; } = new HashSet<Service>();

    /// <summary>
    /// This is a many-to-many link to User, joined through JobId, and it pairs with User.Jobs.
    /// </summary>
    [ForeignKey("JobId")]
    [InverseProperty("Jobs")]
    public virtual ICollection<User> Users { get; set; } = new HashSet<User>();
}
