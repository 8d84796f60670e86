/*
 * Maps a user category with an optional code, description, agreement and notes. It is referenced
 * by Users, by EconomyUserType rows, by three separate Service slots and, through a UserTypeId
 * key, by Orders.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("UserType")]
    public class UserType
    {
        /// <summary>
        /// Each collection starts as an empty HashSet, so a new UserType can gather related rows
        /// before it is saved.
        /// </summary>
        public UserType()
        {
            EconomyUserTypes = new HashSet<EconomyUserType>();
            ServiceUser1Types = new HashSet<Service>();
            ServiceUser2Types = new HashSet<Service>();
            ServiceUser3Types = new HashSet<Service>();
            Users = new HashSet<User>();
            Orders = new HashSet<Order>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? Code { get; set; }
        [StringLength(200)]
        [Unicode(false)]
        public string? Description { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string? Agreement { get; set; }
        [Unicode(false)]
        public string? Notes { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; } = null!;
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [InverseProperty(nameof(EconomyUserType.UserType))]
        public virtual ICollection<EconomyUserType> EconomyUserTypes { get; set; } = null!;
        /// <summary>
        /// Service carries three distinct links to UserType: User1Type, User2Type and User3Type.
        /// Each InverseProperty pins one collection to one link, so a Service using the same type
        /// in two slots appears in two of these collections.
        /// </summary>
        [InverseProperty(nameof(Service.User1Type))]
        public virtual ICollection<Service> ServiceUser1Types { get; set; } = null!;
        [InverseProperty(nameof(Service.User2Type))]
        public virtual ICollection<Service> ServiceUser2Types { get; set; } = null!;
        [InverseProperty(nameof(Service.User3Type))]
        public virtual ICollection<Service> ServiceUser3Types { get; set; } = null!;
        [InverseProperty(nameof(User.UserType))]
        public virtual ICollection<User> Users { get; set; } = null!;

        /// <summary>
        /// "UserTypeId" is not a property of UserType, so this key is resolved on the Order side of
        /// the relationship.
        /// </summary>
        [ForeignKey("UserTypeId")]
        [InverseProperty("UserTypes")]
        public virtual ICollection<Order> Orders { get; set; } = null!;
    }
}
