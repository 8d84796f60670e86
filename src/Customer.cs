/*
 * Maps the Customer table for EF Core: data annotations turn the scalar properties into columns,
 * and the navigation properties tie each customer to one GestoCampaign and to the estates, mission
 * signs, signals and yard appointments that refer back to it. Every text column is marked
 * non-Unicode with a maximum length, so on SQL Server it becomes varchar(n) and the column rejects
 * longer values.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Aldavo.Yards.Data.Entities
{
    [Table("Customer")]
    [Index(nameof(FamilyCode), Name = "IX_FamilyCode")]
    public class Customer
    {
        /// <summary>
        /// Starts each navigation collection as an empty HashSet, so children can be added to a new
        /// customer without a null check; when loading, EF Core fills these same sets.
        /// </summary>
        public Customer()
        {
            Estates = new HashSet<Estate>();
            MissionSigns = new HashSet<MissionSign>();
            Signals = new HashSet<Signal>();
            YardAppointments = new HashSet<YardAppointment>();
        }

        /// <summary>
        /// Integer key in column ID; by EF Core convention the database generates it on insert, so
        /// a new customer leaves it at 0 until saved.
        /// </summary>
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Code { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string LastName { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string FirstName { get; set; }
        /// <summary>
        /// Non-nullable, so every customer must reference an existing GestoCampaign row, which
        /// makes the GestoCampaign relationship below required.
        /// </summary>
        [Column("GestoCampaignID")]
        public int GestoCampaignId { get; set; }
        [Column("CF")]
        [StringLength(50)]
        [Unicode(false)]
        public string Cf { get; set; }
        /// <summary>
        /// Stored as SQL datetime rather than datetime2, so values are rounded to about 3 ms and
        /// dates before 1753 cannot be saved.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime LastUpdate { get; set; }
        public bool IsNew { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string TaxCode { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string Ecocard { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Street { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Num { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string City { get; set; }
        [StringLength(5)]
        [Unicode(false)]
        public string Cap { get; set; }
        [StringLength(5)]
        [Unicode(false)]
        public string Prov { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Phone { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Email { get; set; }
        /// <summary>
        /// Covered by the IX_FamilyCode index declared on the class. The index is not unique, so
        /// several customers may share a code and lookups by it need no table scan.
        /// </summary>
        [StringLength(50)]
        [Unicode(false)]
        public string FamilyCode { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [ForeignKey(nameof(GestoCampaignId))]
        [InverseProperty("Customers")]
        public virtual GestoCampaign GestoCampaign { get; set; }
        /// <summary>
        /// Each InverseProperty pairs a collection with the Customer reference on the child type,
        /// so EF Core builds one relationship per child type instead of two unrelated ones.
        /// </summary>
        [InverseProperty(nameof(Estate.Customer))]
        public virtual ICollection<Estate> Estates { get; set; }
        [InverseProperty(nameof(MissionSign.Customer))]
        public virtual ICollection<MissionSign> MissionSigns { get; set; }
        [InverseProperty(nameof(Signal.Customer))]
        public virtual ICollection<Signal> Signals { get; set; }
        [InverseProperty(nameof(YardAppointment.Customer))]
        public virtual ICollection<YardAppointment> YardAppointments { get; set; }
    }
}
