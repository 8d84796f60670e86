/*
 * Records one refuelling in the Economy.Fueling table: date, codes, fuel type, amount and an
 * optional unit cost, linked to a required Vehicle through VehicleId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace Aldavo.Yards.Data.Entities
{
    [Table("Economy.Fueling")]
    public class EconomyFueling
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime FuelDate { get; set; }
        /// <summary>
        /// Code is capped at 11 characters, FuelNumber and StationCode at 50; all three are
        /// varchar.
        /// </summary>
        [StringLength(11)]
        [Unicode(false)]
        public string Code { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string FuelNumber { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string StationCode { get; set; }
        /// <summary>
        /// FuelType is a short, stored as SQL smallint, with no enum or lookup entity here, so this
        /// class gives its values no meaning.
        /// </summary>
        public short FuelType { get; set; }
        public int Amount { get; set; }
        [Column(TypeName = "money")]
        public decimal? UnitCost { get; set; }
        [Column("VehicleID")]
        public int VehicleId { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [ForeignKey("VehicleId")]
        [InverseProperty("EconomyFuelings")]
        public virtual Vehicle Vehicle { get; set; }
    }
}
