/*
 * Describes a file attached to an irregularity: its original name, description and MIME type. It
 * is keyed by a Guid and required to belong to one Irregularity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities;

/// <summary>
/// There is no Table attribute, so Entity Framework Core picks the table name by its own
/// conventions.
/// </summary>
public class IrregularityFile
{
    [Key]
    [Column("ID")]
    public Guid Id { get; set; }

    [Column("IrregularityID")]
    public Guid IrregularityId { get; set; }

    [StringLength(100)]
    public string OriginalFileName { get; set; }

    [StringLength(50)]
    public string Description { get; set; }

    [StringLength(50)]
    public string MimeType { get; set; }

    /// <summary>
    /// IrregularityId is a non-nullable Guid, so every file must point to an irregularity.
    /// </summary>
    [ForeignKey("IrregularityId")]
    [InverseProperty("IrregularityFiles")]
    public virtual Irregularity Irregularity { get; set; }
}
