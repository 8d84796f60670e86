/*
 * Maps one history entry of a Ticket: when it happened, which account wrote it, optional notes,
 * optional before and after values for the ticket's state and owner, and any documents attached to
 * the entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("TicketLog")]
    public class TicketLog
    {
        public TicketLog()
        {
            TicketDocuments = new HashSet<TicketDocument>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("TicketID")]
        public int TicketId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime DateTime { get; set; }
        /// <summary>
        /// Both are nullable, so an entry does not have to carry a state change.
        /// </summary>
        public short? OldTicketState { get; set; }
        public short? NewTicketState { get; set; }
        [Unicode(false)]
        public string? Notes { get; set; }
        [Column("OwnerID")]
        public int? OwnerId { get; set; }
        [Column("OldOwnerID")]
        public int? OldOwnerId { get; set; }
        [Column("AccountID")]
        public int AccountId { get; set; }
        [Column("ObjectGUID")]
        public Guid? ObjectGuid { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; } = null!;
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// Three relationships here target Account: the writer, the old owner and the new owner.
        /// Each InverseProperty names a distinct collection on Account, so EF Core maps them as
        /// separate foreign keys instead of failing to pair them.
        /// </summary>
        [ForeignKey(nameof(AccountId))]
        [InverseProperty("TicketLogAccounts")]
        public virtual Account Account { get; set; } = null!;
        [ForeignKey(nameof(OldOwnerId))]
        [InverseProperty("TicketLogOldOwners")]
        public virtual Account? OldOwner { get; set; }
        [ForeignKey(nameof(OwnerId))]
        [InverseProperty("TicketLogOwners")]
        public virtual Account? Owner { get; set; }
        /// <summary>
        /// TicketId is a non-nullable int, so this relationship is required and every entry belongs
        /// to exactly one Ticket.
        /// </summary>
        [ForeignKey(nameof(TicketId))]
        [InverseProperty("TicketLogs")]
        public virtual Ticket Ticket { get; set; } = null!;
        [InverseProperty(nameof(TicketDocument.TicketLog))]
        public virtual ICollection<TicketDocument> TicketDocuments { get; set; } = null!;
    }
}
