/*
 * Maps a company from the Company table: its codes and names, office addresses and two sets of
 * contact details. It is the principal side of relationships with accounts, FixActivity,
 * FixActivityGroup and FixCheckList entities, fleet activity lists, users and vehicles. It also
 * links to fleet activities and orders through collections that name a CompanyId key.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("Company")]
    public partial class Company
    {
        public Company()
        {
            // All nine collections start empty so a new company can gather related entities before
            // any load; EF Core adds loaded rows into these same sets.
            Accounts = new HashSet<Account>();
            FixActivities = new HashSet<FixActivity>();
            FixActivityGroups = new HashSet<FixActivityGroup>();
            FixCheckLists = new HashSet<FixCheckList>();
            FleetActivitiesLists = new HashSet<FleetActivitiesList>();
            Users = new HashSet<User>();
            Vehicles = new HashSet<Vehicle>();
            FleetActivities = new HashSet<FleetActivity>();
            Orders = new HashSet<Order>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// Code, CompanyName and Name are three separate columns with different limits, so filling
        /// one does not fill the others.
        /// </summary>
        [Unicode(false)]
        [StringLength(50)]
        public string Code { get; set; }
        [Unicode(false)]
        [StringLength(255)]
        public string CompanyName { get; set; }
        [Unicode(false)]
        [StringLength(255)]
        public string RegisteredOffice { get; set; }
        [Unicode(false)]
        [StringLength(255)]
        public string OperatingOffice { get; set; }
        /// <summary>
        /// Phone numbers are stored as non-Unicode text of at most 25 characters, so spaces and
        /// other formatting characters count toward that limit.
        /// </summary>
        [Unicode(false)]
        [StringLength(25)]
        public string Phone { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        public string MainContact { get; set; }
        [Unicode(false)]
        [StringLength(25)]
        public string MainContactPhone { get; set; }
        [Unicode(false)]
        [StringLength(25)]
        public string MainContactPhoneAlt { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        public string MainContactMail { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        public string SideContact { get; set; }
        [Unicode(false)]
        [StringLength(25)]
        public string SideContactPhone { get; set; }
        [Unicode(false)]
        [StringLength(25)]
        public string SideContactPhoneAlt { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        public string SideContactMail { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        public string Name { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        [Column("M_DataSource")]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [InverseProperty("Company")]
        public virtual ICollection<Account> Accounts { get; set; }
        [InverseProperty("Company")]
        public virtual ICollection<FixActivity> FixActivities { get; set; }
        [InverseProperty("Company")]
        public virtual ICollection<FixActivityGroup> FixActivityGroups { get; set; }
        [InverseProperty("Company")]
        public virtual ICollection<FixCheckList> FixCheckLists { get; set; }
        [InverseProperty("Company")]
        public virtual ICollection<FleetActivitiesList> FleetActivitiesLists { get; set; }
        [InverseProperty("Company")]
        public virtual ICollection<User> Users { get; set; }
        /// <summary>
        /// Vehicles pairs with Vehicle.Utilizer rather than a navigation named Company, so the
        /// vehicle side calls this company its utilizer.
        /// </summary>
        [InverseProperty("Utilizer")]
        public virtual ICollection<Vehicle> Vehicles { get; set; }

        /// <summary>
        /// These two collections also name CompanyId, a property that Company itself does not
        /// declare.
        /// </summary>
        [ForeignKey("CompanyId")]
        [InverseProperty("Companies")]
        public virtual ICollection<FleetActivity> FleetActivities { get; set; }
        [ForeignKey("CompanyId")]
        [InverseProperty("Companies")]
        public virtual ICollection<Order> Orders { get; set; }
    }
}
