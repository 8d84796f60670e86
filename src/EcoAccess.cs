/*
 * Maps one access record of the EcoAccess table: when it happened, the yard it belongs to, an
 * optional estate, and the person, address, card and plate details given at access. Deliveries and
 * yard appointments point back to an access through their EcoAccess navigation, so one access can
 * group several of each.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace Aldavo.Yards.Data.Entities
{
    [Table("EcoAccess")]
    public class EcoAccess
    {
        /// <summary>
        /// Both collections start empty so new deliveries and appointments can be attached before
        /// saving.
        /// </summary>
        public EcoAccess()
        {
            EcoDeliveries = new HashSet<EcoDelivery>();
            YardAppointments = new HashSet<YardAppointment>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// SQL datetime keeps times only in steps of about 3.33 ms, so a value read back may differ
        /// slightly from the one assigned.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime AccessDate { get; set; }
        /// <summary>
        /// Unicode(false) maps this and the other marked strings to varchar, so characters outside
        /// the database code page may not survive storage.
        /// </summary>
        [Unicode(false)]
        public string Notes { get; set; }
        /// <summary>
        /// Required link to a Yard, exposed as Ecocentro; EstateId below is nullable, so an access
        /// may have no estate.
        /// </summary>
        [Column("EcocentroID")]
        public int EcocentroId { get; set; }
        [Column("EstateID")]
        public int? EstateId { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Operator { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Person { get; set; }
        [Column("IMEI")]
        [StringLength(50)]
        [Unicode(false)]
        public string Imei { get; set; }
        [Column("RemoteID")]
        [StringLength(250)]
        [Unicode(false)]
        public string RemoteId { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string FirstName { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string LastName { get; set; }
        [Column("CF")]
        [StringLength(50)]
        [Unicode(false)]
        public string Cf { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string Street { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Number { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string SubNumber { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string City { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string Locality { get; set; }
        public int Destination { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string Ecocard { get; set; }
        /// <summary>
        /// Plate allows at most 10 characters; StringLength also feeds validation wherever data
        /// annotations are checked.
        /// </summary>
        [StringLength(10)]
        [Unicode(false)]
        public string Plate { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string ConferrerCode { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [ForeignKey("EcocentroId")]
        [InverseProperty("EcoAccesses")]
        public virtual Yard Ecocentro { get; set; }
        [ForeignKey("EstateId")]
        [InverseProperty("EcoAccesses")]
        public virtual Estate Estate { get; set; }
        [InverseProperty("EcoAccess")]
        public virtual ICollection<EcoDelivery> EcoDeliveries { get; set; }
        [InverseProperty("EcoAccess")]
        public virtual ICollection<YardAppointment> YardAppointments { get; set; }
    }
}
