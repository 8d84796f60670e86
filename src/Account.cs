/*
 * Maps the Account table. An account row may point at a company and a user, and every other entity
 * that records an account reaches it through one of the inverse collections here. Where a type
 * relates to Account more than once, as Ticket and TicketLog do, each collection names its own
 * navigation on the other side so EF Core keeps the relationships apart. The five collections
 * carrying a foreign key name are many-to-many links to campaigns, municipalities, locations and
 * orders.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities;

/// <summary>
/// A login of a company or of a user; the many-to-many collections are join tables keyed by
/// AccountId on this side.
/// </summary>
[Table("Account")]
public class Account
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>
    /// Both keys are nullable and nothing here requires either, so an account may be linked to a
    /// company, a user, both or neither.
    /// </summary>
    [Column("CompanyID")]
    public int? CompanyId { get; set; }

    [Column("UserID")]
    public int? UserId { get; set; }

    [ForeignKey("CompanyId")]
    [InverseProperty("Accounts")]
    public virtual Company? Company { get; set; }

    [ForeignKey("UserId")]
    [InverseProperty("Accounts")]
    public virtual User? User { get; set; }

    /// <summary>
    /// Only activities whose LastUpdateAccount is this account appear here.
    /// </summary>
    [InverseProperty("LastUpdateAccount")]
    public virtual ICollection<Activity> Activities { get; set; } = new HashSet<Activity>();

    [InverseProperty("Uploader")]
    public virtual ICollection<Document> Documents { get; set; } = new HashSet<Document>();

    [InverseProperty("Operator")]
    public virtual ICollection<Signal> Signals { get; set; } = new HashSet<Signal>();

    [InverseProperty("Account")]
    public virtual ICollection<SignalLog> SignalLogs { get; set; } = new HashSet<SignalLog>();

    /// <summary>
    /// Ticket points at Account twice, as Account and as Owner; each is a separate foreign key with
    /// its own collection.
    /// </summary>
    [InverseProperty("Account")]
    public virtual ICollection<Ticket> TicketAccounts { get; set; } = new HashSet<Ticket>();

    [InverseProperty("Owner")]
    public virtual ICollection<Ticket> TicketOwners { get; set; } = new HashSet<Ticket>();

    /// <summary>
    /// TicketLog has three account roles, each mapped to its own collection.
    /// </summary>
    [InverseProperty("Account")]
    public virtual ICollection<TicketLog> TicketLogAccounts { get; set; } = new HashSet<TicketLog>();

    [InverseProperty("OldOwner")]
    public virtual ICollection<TicketLog> TicketLogOldOwners { get; set; } = new HashSet<TicketLog>();

    [InverseProperty("Owner")]
    public virtual ICollection<TicketLog> TicketLogOwners { get; set; } = new HashSet<TicketLog>();

    [InverseProperty("Account")]
    public virtual ICollection<VehicleOdometer> VehicleOdometers { get; set; } = new HashSet<VehicleOdometer>();

    [InverseProperty("Account")]
    public virtual ICollection<VehicleOnBoardRegister> VehicleOnBoardRegisters { get; set; } = new HashSet<VehicleOnBoardRegister>();

    [ForeignKey("AccountId")]
    [InverseProperty("Accounts")]
    public virtual ICollection<SnapCampaign> Campaigns { get; set; } = new HashSet<SnapCampaign>();

    [ForeignKey("AccountId")]
    [InverseProperty("Accounts")]
    public virtual ICollection<Comuni> ComuneCodes { get; set; } = new HashSet<Comuni>();

    [ForeignKey("AccountId")]
    [InverseProperty("Accounts")]
    public virtual ICollection<GestoCampaign> Gestos { get; set; } = new HashSet<GestoCampaign>();

    [ForeignKey("AccountId")]
    [InverseProperty("Accounts")]
    public virtual ICollection<Location> Locations { get; set; } = new HashSet<Location>();

    [ForeignKey("AccountId")]
    [InverseProperty("Accounts")]
    public virtual ICollection<Order> Orders { get; set; } = new HashSet<Order>();
}
