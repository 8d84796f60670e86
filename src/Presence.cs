/*
 * Maps one row of the Presence table for Entity Framework Core: a user's shift start and optional
 * end, five non-null numeric amounts and an optional Total, linked to its User through UserId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("Presence")]
    [Index(nameof(UserId), Name = "IX_UserID")]
    [Index(nameof(UserId), nameof(StartShift), nameof(EndShift), Name = "IX_UserShift")]
    public class Presence
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column("UserID")]
        public int UserId { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime StartShift { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? EndShift { get; set; }
        public double Ordinary { get; set; }
        public double Overtime { get; set; }
        public double Recovery { get; set; }
        public double Holiday { get; set; }
        public double Nightly { get; set; }
        public double? Total { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [ForeignKey(nameof(UserId))]
        [InverseProperty(nameof(User.Presences))]
        public virtual User User { get; set; }
    }
}
