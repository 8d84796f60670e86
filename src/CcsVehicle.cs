/*
 * Maps CcsVehicle rows linking a follow code to plate and device codes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("CcsVehicle")]
    public partial class CcsVehicle
    {
        [Key]
        [StringLength(50)]
        public string FollowCode { get; set; }
        /// <summary>
        /// AssociationDate joins FollowCode in the key, and its date column keeps no time of day,
        /// so two associations of one code on the same day collide.
        /// </summary>
        [Key]
        [Column(TypeName = "date")]
        public DateTime AssociationDate { get; set; }
        [StringLength(10)]
        public string Plate { get; set; }
        [Column("CCSCode")]
        [StringLength(5)]
        public string Ccscode { get; set; }
        [Column("PeripheralID")]
        [StringLength(5)]
        public string PeripheralId { get; set; }
    }
}
