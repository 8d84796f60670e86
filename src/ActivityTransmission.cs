/*
 * Maps one row of the ActivityTransmission table for Entity Framework Core. The row records a
 * transmission of an activity's data to a receiver, with its status, timestamps, the transmitted
 * payload and any error text. Each row belongs to exactly one Activity through ActivityId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities;

[Table("ActivityTransmission")]
[Index("Id", Name = "IX_ActivityTransmission")]
[Index("Receiver", "Status", "ActivityId", Name = "IX_TransmissionByActivity")]
public class ActivityTransmission
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    public short Receiver { get; set; }

    public Guid UniqueCode { get; set; }

    public short Status { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime Date { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime LastUpdate { get; set; }

    [Column("ActivityID")]
    public int ActivityId { get; set; }

    [Unicode(false)]
    public string? ErrorMessage { get; set; }

    [Unicode(false)]
    public string? TransmittedData { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string? MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    [ForeignKey("ActivityId")]
    [InverseProperty("ActivityTransmissions")]
    public virtual Activity Activity { get; set; } = null!;
}
