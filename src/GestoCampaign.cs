/*
 * Maps a campaign to the GestoCampaign table. Each campaign is required to belong to one Order. It
 * has an optional one-to-one DigitalHubConfig, one-to-many bin types, customers and devices, and
 * many-to-many accounts and orders.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities;

[Table("GestoCampaign")]
public class GestoCampaign
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Name { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Description { get; set; }

    /// <summary>
    /// Both flags are nullable, so each has three states: true, false and not set.
    /// </summary>
    public bool? RecForAbsence { get; set; }

    public bool? RecForAdvice { get; set; }

    [Column("OrderID")]
    public int OrderId { get; set; }

    [Column("M_DataSource")]
    [StringLength(50)]
    [Unicode(false)]
    public string MDataSource { get; set; }

    [Column("M_DataOriginalID")]
    public int? MDataOriginalId { get; set; }

    /// <summary>
    /// OrderId is a non-nullable int, so every campaign must reference an owning order through this
    /// navigation.
    /// </summary>
    [ForeignKey("OrderId")]
    [InverseProperty("GestoCampaigns")]
    public virtual Order Order { get; set; }

    /// <summary>
    /// A single reference rather than a collection, which makes this a one-to-one link with
    /// DigitalHubConfig.GestoCampaign.
    /// </summary>
    [InverseProperty("GestoCampaign")]
    public virtual DigitalHubConfig DigitalHubConfig { get; set; }

    [InverseProperty("Campaign")]
    public virtual ICollection<BinType> BinTypes { get; set; } = new HashSet<BinType>();

    [InverseProperty("GestoCampaign")]
    public virtual ICollection<Customer> Customers { get; set; } = new HashSet<Customer>();

    [InverseProperty("GestoCampaign")]
    public virtual ICollection<Device> Devices { get; set; } = new HashSet<Device>();

    /// <summary>
    /// This many-to-many link to Account is joined through GestoId and pairs with Account.Gestos.
    /// </summary>
    [ForeignKey("GestoId")]
    [InverseProperty("Gestos")]
    public virtual ICollection<Account> Accounts { get; set; } = new HashSet<Account>();

    /// <summary>
    /// Orders is a second, many-to-many relationship to Order, joined through GestoCampaignId. It
    /// is separate from the owning Order above, so an order listed here need not be the one in
    /// OrderId.
    /// </summary>
    [ForeignKey("GestoCampaignId")]
    [InverseProperty("GestoCampaignsNavigation")]
    public virtual ICollection<Order> Orders { get; set; } = new HashSet<Order>();
}
