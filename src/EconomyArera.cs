/*
 * Holds one final yearly cost per order, Arera entry and year in the Economy.Arera table, with a
 * cost code and description.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace Aldavo.Yards.Data.Entities
{
    /// <summary>
    /// With no schema given, EF Core treats the whole string, dot included, as the table name in
    /// the default schema.
    /// </summary>
    [Table("Economy.Arera")]
    public class EconomyArera
    {
        /// <summary>
        /// The three keyed properties together form one composite key, so each triple has at most
        /// one row.
        /// </summary>
        [Key]
        [Column("OrderID")]
        public int OrderId { get; set; }
        [Key]
        [Column("AreraID")]
        public int AreraId { get; set; }
        [Key]
        public int Year { get; set; }
        [Column(TypeName = "money")]
        public decimal? FinalYearlyCost { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string CostCode { get; set; }
        [StringLength(200)]
        [Unicode(false)]
        public string CostDescription { get; set; }

        [ForeignKey("AreraId")]
        [InverseProperty("EconomyAreras")]
        public virtual Arera Arera { get; set; }
        [ForeignKey("OrderId")]
        [InverseProperty("EconomyAreras")]
        public virtual Order Order { get; set; }
    }
}
