/*
 * Maps a Ticket row: a required title and reporting account, an optional order and owner,
 * short-coded type, priority and state, and collections of ObjectStoredTicket, TicketDocument and
 * TicketLog rows that point back at the ticket.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("Ticket")]
    public class Ticket
    {
        /// <summary>
        /// Each collection starts as an empty HashSet, so code can add children to a ticket created
        /// with new without checking for null.
        /// </summary>
        public Ticket()
        {
            ObjectStoredTickets = new HashSet<ObjectStoredTicket>();
            TicketDocuments = new HashSet<TicketDocument>();
            TicketLogs = new HashSet<TicketLog>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// On SQL Server a datetime column keeps about 1/300 second precision and rejects dates
        /// before 1753, so an unset DateTime (year 1) cannot be saved.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime InsertDate { get; set; }
        [Column("AccountID")]
        public int AccountId { get; set; }
        [Column("OrderID")]
        public int? OrderId { get; set; }
        /// <summary>
        /// TicketType, TicketPriority and TicketState are stored as plain shorts, and nothing in
        /// this class limits or names their values.
        /// </summary>
        public short TicketType { get; set; }
        public short TicketPriority { get; set; }
        [Unicode(false)]
        public string? Description { get; set; }
        [Unicode(false)]
        public string? BugReproduction { get; set; }
        [Column("AccountOS")]
        [StringLength(100)]
        [Unicode(false)]
        public string? AccountOs { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string? AccountBrowser { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? LastWorkingDate { get; set; }
        [Unicode(false)]
        public string? WorkingNotes { get; set; }
        public short TicketState { get; set; }
        [Column("OwnerID")]
        public int? OwnerId { get; set; }
        [StringLength(255)]
        [Unicode(false)]
        public string Title { get; set; } = null!;
        [StringLength(50)]
        [Unicode(false)]
        public string? Server { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; } = null!;
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// Account and Owner both point at Account, so the InverseProperty names pair each one with
        /// its own collection on Account. Without them EF Core could not tell the two relationships
        /// apart.
        /// </summary>
        [ForeignKey(nameof(AccountId))]
        [InverseProperty("TicketAccounts")]
        public virtual Account Account { get; set; } = null!;
        [ForeignKey(nameof(OrderId))]
        [InverseProperty("Tickets")]
        public virtual Order? Order { get; set; }
        [ForeignKey(nameof(OwnerId))]
        [InverseProperty("TicketOwners")]
        public virtual Account? Owner { get; set; }
        [InverseProperty(nameof(ObjectStoredTicket.IdNavigation))]
        public virtual ICollection<ObjectStoredTicket> ObjectStoredTickets { get; set; } = null!;
        [InverseProperty(nameof(TicketDocument.Ticket))]
        public virtual ICollection<TicketDocument> TicketDocuments { get; set; } = null!;
        [InverseProperty(nameof(TicketLog.Ticket))]
        public virtual ICollection<TicketLog> TicketLogs { get; set; } = null!;
    }
}
