/*
 * Maps the VehicleOrder table, which associates a Vehicle with an Order between AssociationDate
 * and an optional DisassociationDate, and can tie the association to several yards.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities;

[Table("VehicleOrder")]
[Index("Id", Name = "IX_VehicleOrder", IsUnique = true)]
public class VehicleOrder
{
    [Column("OrderID")]
    public int OrderId { get; set; }

    [Column("VehicleID")]
    public int VehicleId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime AssociationDate { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? DisassociationDate { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string? Notes { get; set; }

    /// <summary>
    /// The key is Id, mapped to column ID, even though it is declared after the foreign keys; the
    /// unique IX_VehicleOrder index covers the same column.
    /// </summary>
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [ForeignKey("OrderId")]
    [InverseProperty("VehicleOrders")]
    public virtual Order Order { get; set; } = null!;

    [ForeignKey("VehicleId")]
    [InverseProperty("VehicleOrders")]
    public virtual Vehicle Vehicle { get; set; } = null!;

    /// <summary>
    /// A many-to-many link to Yard, paired with Yard.VehicleOrders, with VehicleOrderId as this
    /// side's join column.
    /// </summary>
    [ForeignKey("VehicleOrderId")]
    [InverseProperty("VehicleOrders")]
    public virtual ICollection<Yard> Yards { get; set; } = new HashSet<Yard>();
}
