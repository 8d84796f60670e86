/*
 * Maps a dated calendar entry for one User, with a required free-text Kind and an optional link to
 * a CalendarKind row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("UserCalendar")]
    public class UserCalendar
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string? Notes { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime StartDate { get; set; }
        /// <summary>
        /// EndDate may be null, while StartDate is required. Both are datetime columns, so on SQL
        /// Server values before 1753 cannot be saved.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? EndDate { get; set; }
        [Column("UserID")]
        public int UserId { get; set; }
        /// <summary>
        /// Kind and KindId are set independently. Kind is a required 50-character string, while
        /// KindId may be null, and then KindNavigation is null too.
        /// </summary>
        [StringLength(50)]
        [Unicode(false)]
        public string Kind { get; set; } = null!;
        [Column("KindID")]
        public int? KindId { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; } = null!;
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [ForeignKey(nameof(KindId))]
        [InverseProperty("UserCalendars")]
        public virtual CalendarKind? KindNavigation { get; set; }
        [ForeignKey(nameof(UserId))]
        [InverseProperty("UserCalendars")]
        public virtual User User { get; set; } = null!;
    }
}
