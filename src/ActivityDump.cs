/*
 * Maps the ActivityDump table, where each row belongs to exactly one Activity and carries a date,
 * an optional weight and references to yards and a waste type. ActivityId and YardId are
 * non-nullable, so those two relationships are required, while producer, carrier and waste type
 * are optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    /// <summary>
    /// IX_Activity indexes ActivityId, the foreign key column that joins each dump to its activity.
    /// </summary>
    [Table("ActivityDump")]
    [Index(nameof(ActivityId), Name = "IX_Activity")]
    public class ActivityDump
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(255)]
        [Unicode(false)]
        public string? Description { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime Date { get; set; }
        /// <summary>
        /// numeric(9, 2) allows at most 9999999.99.
        /// </summary>
        [Column(TypeName = "numeric(9, 2)")]
        public decimal? Weight { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? Fir { get; set; }
        public bool FirRequired { get; set; }
        [Column("ActivityID")]
        public int ActivityId { get; set; }
        [Column("YardID")]
        public int YardId { get; set; }
        [Column("ProducerID")]
        public int? ProducerId { get; set; }
        [Column("CarrierID")]
        public int? CarrierId { get; set; }
        [Column("WasteTypeID")]
        public int? WasteTypeId { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string? MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// null! only silences the nullable warning; EF Core assigns the activity when it loads or
        /// attaches the row.
        /// </summary>
        [ForeignKey("ActivityId")]
        [InverseProperty("ActivityDumps")]
        public virtual Activity Activity { get; set; } = null!;
        /// <summary>
        /// Carrier, Producer and Yard all point at the Yard table, each with its own inverse
        /// collection so the three foreign keys stay distinct.
        /// </summary>
        [ForeignKey("CarrierId")]
        [InverseProperty("ActivityDumpCarriers")]
        public virtual Yard? Carrier { get; set; }
        [ForeignKey("ProducerId")]
        [InverseProperty("ActivityDumpProducers")]
        public virtual Yard? Producer { get; set; }
        [ForeignKey("WasteTypeId")]
        [InverseProperty("ActivityDumps")]
        public virtual WasteType? WasteType { get; set; }
        [ForeignKey("YardId")]
        [InverseProperty("ActivityDumpYards")]
        public virtual Yard Yard { get; set; } = null!;
    }
}
