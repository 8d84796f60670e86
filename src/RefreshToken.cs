/*
 * Maps a stored refresh token row for Entity Framework Core, indexed by account and by device
 * identifier so that tokens can be looked up by either. No navigation properties are declared, so
 * AccountId is a plain key value here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("RefreshToken")]
    [Index(nameof(AccountId), Name = "IX_AccountID")]
    [Index(nameof(DeviceUid), Name = "IX_DeviceUID")]
    public class RefreshToken
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("AccountID")]
        public int AccountId { get; set; }
        [Column("DeviceUID")]
        [StringLength(50)]
        [Unicode(false)]
        public string DeviceUid { get; set; }
        /// <summary>
        /// With no StringLength, the token column is not length-limited by this model, and
        /// Unicode(false) stores it as non-Unicode text.
        /// </summary>
        [Unicode(false)]
        public string Token { get; set; }
        public bool Revoked { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CreatedAt { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime ExpireAt { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Browser { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Platform { get; set; }
        /// <summary>
        /// Nullable, as is RefreshCount, so rows can be stored with neither value set.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? LastRefresh { get; set; }
        public int? RefreshCount { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }
    }
}
