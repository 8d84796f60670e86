/*
 * Maps a service type row with an optional Arera and an optional order; each side lists its
 * service types in a ServiceTypes collection.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities;

[Table("ServiceType")]
public class ServiceType
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("AreraID")]
    public int? AreraId { get; set; }

    [Column("OrderID")]
    public int? OrderId { get; set; }

    [ForeignKey("AreraId")]
    [InverseProperty("ServiceTypes")]
    public virtual Arera? Arera { get; set; }

    [ForeignKey("OrderId")]
    [InverseProperty("ServiceTypes")]
    public virtual Order? Order { get; set; }
}
