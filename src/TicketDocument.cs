/*
 * Maps a file attached to a Ticket, a TicketLog, both or neither, since both foreign keys are
 * nullable. Each file is keyed by a Guid and records the uploader's AccountId and the MIME type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    public class TicketDocument
    {
        [Key]
        [Column("ID")]
        public Guid Id { get; set; }
        [Column("TicketID")]
        public int? TicketId { get; set; }
        [Column("TicketLogID")]
        public int? TicketLogId { get; set; }
        /// <summary>
        /// These text columns carry no [Unicode(false)], unlike the other entities' text, so they
        /// keep the provider's default Unicode string mapping.
        /// </summary>
        [StringLength(100)]
        public string? OriginalFileName { get; set; }
        [StringLength(50)]
        public string? Description { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime UploadedDate { get; set; }
        [Column("AccountID")]
        public int AccountId { get; set; }
        [StringLength(50)]
        public string? FileMime { get; set; }

        [ForeignKey(nameof(TicketId))]
        [InverseProperty("TicketDocuments")]
        public virtual Ticket? Ticket { get; set; }
        [ForeignKey(nameof(TicketLogId))]
        [InverseProperty("TicketDocuments")]
        public virtual TicketLog? TicketLog { get; set; }
    }
}
