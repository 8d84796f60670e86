/*
 * Maps a named location to the Location table and links it many-to-many to accounts. It carries
 * the same M_DataSource and M_DataOriginalID pair as the other entities.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities;

[Table("Location")]
public class Location
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>
    /// The name is stored as non-Unicode varchar(250).
    /// </summary>
    [StringLength(250)]
    [Unicode(false)]
    public string Name { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    /// <summary>
    /// This link to Account is joined through LocationId and pairs with Account.Locations. The
    /// collection starts as an empty set.
    /// </summary>
    [ForeignKey("LocationId")]
    [InverseProperty("Locations")]
    public virtual ICollection<Account> Accounts { get; set; } = new HashSet<Account>();
}
