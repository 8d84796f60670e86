/*
 * Maps a document row that may belong to one vehicle through the nullable VehicleId; its table
 * name is the single string Fix.Document.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities;

[Table("Fix.Document")]
public class FixDocument
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Column("VehicleID")]
    public int? VehicleId { get; set; }

    [ForeignKey("VehicleId")]
    [InverseProperty("FixDocuments")]
    public virtual Vehicle? Vehicle { get; set; }
}
