/*
 * Keeps budget hourly cost, budget yearly hours and final hourly cost per order, user type and
 * year in the Economy.UserType table, with all three forming the key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Aldavo.Yards.Data.Entities
{
    [Table("Economy.UserType")]
    public class EconomyUserType
    {
        [Key]
        [Column("OrderID")]
        public int OrderId { get; set; }
        [Key]
        [Column("UserTypeID")]
        public int UserTypeId { get; set; }
        /// <summary>
        /// Year is a short (SQL smallint) here, while the bin type, waste type, Arera and
        /// other-cost rows use int.
        /// </summary>
        [Key]
        public short Year { get; set; }
        [Column(TypeName = "money")]
        public decimal? BudgetHourlyUnitCost { get; set; }
        public int? BudgetYearlyHours { get; set; }
        [Column(TypeName = "money")]
        public decimal? FinalHourlyUnitCost { get; set; }

        [ForeignKey("OrderId")]
        [InverseProperty("EconomyUserTypes")]
        public virtual Order Order { get; set; }
        [ForeignKey("UserTypeId")]
        [InverseProperty("EconomyUserTypes")]
        public virtual UserType UserType { get; set; }
    }
}
