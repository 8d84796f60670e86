/*
 * Maps the VehicleOnBoardRegister table. Each row is a checklist of yes/no flags for one Vehicle,
 * with a registration date and creation and last-update stamps, and it is linked to one Account.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities;

[Table("VehicleOnBoardRegister")]
public class VehicleOnBoardRegister
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    /// <summary>
    /// Code and VerifierName lack [Unicode(false)], so unlike the other strings in these entities
    /// they map to Unicode columns.
    /// </summary>
    [StringLength(50)]
    public string? Code { get; set; }

    [Column("VehicleID")]
    public int VehicleId { get; set; }

    [StringLength(50)]
    public string? VerifierName { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime CreationDate { get; set; }

    [Column("AccountID")]
    public int AccountId { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime LastUpdate { get; set; }

    /// <summary>
    /// Only the id is stored for the last-updating account; no navigation property is mapped for
    /// it.
    /// </summary>
    [Column("LastUpdateAccountID")]
    public int LastUpdateAccountId { get; set; }

    /// <summary>
    /// The date column type keeps only the day and drops any time of day.
    /// </summary>
    [Column(TypeName = "date")]
    public DateTime RegistrationDate { get; set; }

    /// <summary>
    /// Each flag is a non-nullable bool, so a new row starts with all of them false.
    /// </summary>
    public bool RegistrationCertificate { get; set; }

    public bool OwnershipCertificate { get; set; }

    public bool Insurance { get; set; }

    public bool WasteTransportAuthorization { get; set; }

    public bool TachographServiced { get; set; }

    public bool GasCylinderServiced { get; set; }

    public bool CraneCheckMemo { get; set; }

    public bool UseAndMaintenanceManual { get; set; }

    public bool UseAndMaintenanceToolManual { get; set; }

    public bool FirstAidKit { get; set; }

    [Column("CIDModule")]
    public bool Cidmodule { get; set; }

    [ForeignKey("AccountId")]
    [InverseProperty("VehicleOnBoardRegisters")]
    public virtual Account Account { get; set; } = null!;

    [ForeignKey("VehicleId")]
    [InverseProperty("VehicleOnBoardRegisters")]
    public virtual Vehicle Vehicle { get; set; } = null!;
}
