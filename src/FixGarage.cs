/*
 * Maps a garage row that may belong to one order through the nullable OrderId, listed on Order as
 * FixGarages.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities;

[Table("Fix.Garage")]
public class FixGarage
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("OrderID")]
    public int? OrderId { get; set; }

    [ForeignKey("OrderId")]
    [InverseProperty("FixGarages")]
    public virtual Order? Order { get; set; }
}
