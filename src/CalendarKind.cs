/*
 * Describes a kind of calendar entry as an EF Core entity and links it to the user calendars and
 * orders that use it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("CalendarKind")]
    public partial class CalendarKind
    {
        public CalendarKind()
        {
            // Starting both collections empty lets new instances take related items with Add
            // without a null check.
            UserCalendars = new HashSet<UserCalendar>();
            Orders = new HashSet<Order>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// ForVehicle and ForUser are separate flags, so a kind can apply to both, either or
        /// neither.
        /// </summary>
        public bool ForVehicle { get; set; }
        public bool ForUser { get; set; }
        [StringLength(50)]
        public string Code { get; set; }
        [StringLength(255)]
        public string Description { get; set; }
        [StringLength(25)]
        public string Color { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        [Column("M_DataSource")]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [InverseProperty("KindNavigation")]
        public virtual ICollection<UserCalendar> UserCalendars { get; set; }

        /// <summary>
        /// Orders names CalendarKindId, a key not declared on this class.
        /// </summary>
        [ForeignKey("CalendarKindId")]
        [InverseProperty("CalendarKinds")]
        public virtual ICollection<Order> Orders { get; set; }
    }
}
