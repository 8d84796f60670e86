/*
 * Stores budget average cost per ton, budget yearly amount and final average cost per ton for one
 * order, waste type and year in the Economy.WasteType table.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Aldavo.Yards.Data.Entities
{
    [Table("Economy.WasteType")]
    public class EconomyWasteType
    {
        [Key]
        [Column("OrderID")]
        public int OrderId { get; set; }
        [Key]
        [Column("WasteTypeID")]
        public int WasteTypeId { get; set; }
        /// <summary>
        /// OrderId, WasteTypeId and Year together form the key, so each triple has at most one row.
        /// </summary>
        [Key]
        public int Year { get; set; }
        [Column(TypeName = "money")]
        public decimal? BudgetAvgTonCost { get; set; }
        public int? BudgetYearlyAmount { get; set; }
        [Column(TypeName = "money")]
        public decimal? FinalAvgTonCost { get; set; }

        [ForeignKey("OrderId")]
        [InverseProperty("EconomyWasteTypes")]
        public virtual Order Order { get; set; }
        [ForeignKey("WasteTypeId")]
        [InverseProperty("EconomyWasteTypes")]
        public virtual WasteType WasteType { get; set; }
    }
}
