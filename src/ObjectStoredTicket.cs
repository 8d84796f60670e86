/*
 * Pairs a Ticket with a GUID. Id is both a key column and the foreign key to Ticket, and
 * IdNavigation loads that ticket through Ticket.ObjectStoredTickets.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities
{
    [Table("ObjectStoredTicket")]
    public class ObjectStoredTicket
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Key]
        [Column("ObjectGUID")]
        public Guid ObjectGuid { get; set; }

        [ForeignKey("Id")]
        [InverseProperty("ObjectStoredTickets")]
        public virtual Ticket IdNavigation { get; set; } = null!;
    }
}
