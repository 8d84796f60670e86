/*
 * Maps a comune from the Comuni table, keyed by its string Code rather than a numeric ID, with
 * name, region, province, population, boundary geometry and a calendar document name. Census
 * items, estates and streets refer to it through CodeComuneNavigation, while accounts, orders,
 * services and yards are linked through collections that each name their own key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;

namespace Aldavo.Yards.Data.Entities
{
    [Table("Comuni")]
    [Index(nameof(Boundaries), Name = "IX_Boundaries")]
    public partial class Comuni
    {
        public Comuni()
        {
            CensusItems = new HashSet<CensusItem>();
            Estates = new HashSet<Estate>();
            Streets = new HashSet<Street>();
            Accounts = new HashSet<Account>();
            Orders = new HashSet<Order>();
            Services = new HashSet<Service>();
            Yards = new HashSet<Yard>();
        }

        /// <summary>
        /// Code is a non-Unicode string key of up to 50 characters; CensusItem.CodeComune uses the
        /// same shape to refer to it.
        /// </summary>
        [Key]
        [Unicode(false)]
        [StringLength(50)]
        public string Code { get; set; }
        [Unicode(false)]
        [StringLength(250)]
        public string Name { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        public string Region { get; set; }
        [Unicode(false)]
        [StringLength(5)]
        public string Prov { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        public string CodiceCatastale { get; set; }
        /// <summary>
        /// Population is a non-nullable int, so an unset value is saved as 0.
        /// </summary>
        public int Population { get; set; }
        public Geometry Boundaries { get; set; }
        [Unicode(false)]
        [StringLength(250)]
        public string CalendarDocumentName { get; set; }

        [InverseProperty("CodeComuneNavigation")]
        public virtual ICollection<CensusItem> CensusItems { get; set; }
        [InverseProperty("CodeComuneNavigation")]
        public virtual ICollection<Estate> Estates { get; set; }
        [InverseProperty("CodeComuneNavigation")]
        public virtual ICollection<Street> Streets { get; set; }

        /// <summary>
        /// Accounts names ComuneCode while the other three collections name ComuniCode, so the key
        /// names differ between these relationships.
        /// </summary>
        [ForeignKey("ComuneCode")]
        [InverseProperty("ComuneCodes")]
        public virtual ICollection<Account> Accounts { get; set; }
        [ForeignKey("ComuniCode")]
        [InverseProperty("ComuniCodes")]
        public virtual ICollection<Order> Orders { get; set; }
        [ForeignKey("ComuniCode")]
        [InverseProperty("ComuniCodes")]
        public virtual ICollection<Service> Services { get; set; }
        [ForeignKey("ComuniCode")]
        [InverseProperty("ComuniCodes")]
        public virtual ICollection<Yard> Yards { get; set; }
    }
}
