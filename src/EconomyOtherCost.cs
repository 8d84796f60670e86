/*
 * Holds budget and final yearly figures per order and year, told apart by a string Code, in the
 * Economy.OtherCost table.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace Aldavo.Yards.Data.Entities
{
    [Table("Economy.OtherCost")]
    public class EconomyOtherCost
    {
        [Key]
        [Column("OrderID")]
        public int OrderId { get; set; }
        [Key]
        public int Year { get; set; }
        /// <summary>
        /// As part of the composite key with OrderId and Year, Code must be non-null and unique
        /// within that pair.
        /// </summary>
        [Key]
        [StringLength(50)]
        [Unicode(false)]
        public string Code { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Description { get; set; }
        public bool IsGeneral { get; set; }
        [Unicode(false)]
        public string Notes { get; set; }
        [Column(TypeName = "money")]
        public decimal? BudgetYearlyCost { get; set; }
        [Column(TypeName = "money")]
        public decimal? FinalYearlyCost { get; set; }
        /// <summary>
        /// Amounts are double while costs use money, so amounts are approximate floating-point
        /// values rather than exact decimals.
        /// </summary>
        public double? BudgetYearlyAmount { get; set; }
        public double? FinalYearlyAmount { get; set; }

        [ForeignKey("OrderId")]
        [InverseProperty("EconomyOtherCosts")]
        public virtual Order Order { get; set; }
    }
}
