/*
 * Maps the YardAppointment table: an int ID key plus two nullable foreign keys that optionally tie
 * an appointment to a Customer and an EcoAccess, each navigable back through their
 * YardAppointments collections.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities;

[Table("YardAppointment")]
public class YardAppointment
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("CustomerID")]
    public int? CustomerId { get; set; }

    [Column("EcoAccessID")]
    public int? EcoAccessId { get; set; }

    [ForeignKey("CustomerId")]
    [InverseProperty("YardAppointments")]
    public virtual Customer? Customer { get; set; }

    [ForeignKey("EcoAccessId")]
    [InverseProperty("YardAppointments")]
    public virtual EcoAccess? EcoAccess { get; set; }
}
