/*
 * Stores budget and final costs of one bin type for one order and year in the Economy.BinType
 * table, keyed on all three together.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Aldavo.Yards.Data.Entities
{
    [Table("Economy.BinType")]
    public class EconomyBinType
    {
        [Key]
        [Column("OrderID")]
        public int OrderId { get; set; }
        [Key]
        [Column("BinTypeID")]
        public int BinTypeId { get; set; }
        [Key]
        public int Year { get; set; }
        /// <summary>
        /// money columns keep four decimal places; every cost and amount field here is nullable, so
        /// budget and final sides can each be left empty.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? BudgetUnitCost { get; set; }
        public int? BudgetAmount { get; set; }
        [Column(TypeName = "money")]
        public decimal? FinalUnitCost { get; set; }

        [ForeignKey("BinTypeId")]
        [InverseProperty("EconomyBinTypes")]
        public virtual BinType BinType { get; set; }
        [ForeignKey("OrderId")]
        [InverseProperty("EconomyBinTypes")]
        public virtual Order Order { get; set; }
    }
}
