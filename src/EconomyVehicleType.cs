/*
 * Holds cost rates per order, vehicle type and year in the Economy.VehicleType table: four budget
 * hourly components and budget yearly use hours, against only two final hourly components.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Aldavo.Yards.Data.Entities
{
    [Table("Economy.VehicleType")]
    public class EconomyVehicleType
    {
        [Key]
        [Column("OrderID")]
        public int OrderId { get; set; }
        [Key]
        [Column("VehicleTypeID")]
        public int VehicleTypeId { get; set; }
        /// <summary>
        /// Year is a short (smallint) and forms the composite key with OrderId and VehicleTypeId,
        /// so there is at most one row per triple.
        /// </summary>
        [Key]
        public short Year { get; set; }
        [Column(TypeName = "money")]
        public decimal? BudgetHourlyAmortizationCost { get; set; }
        [Column(TypeName = "money")]
        public decimal? BudgetHourlyAdministrativeCost { get; set; }
        [Column(TypeName = "money")]
        public decimal? BudgetHourlyGasCost { get; set; }
        [Column(TypeName = "money")]
        public decimal? BudgetHourlyMaintenanceCost { get; set; }
        /// <summary>
        /// No final counterpart exists for gas, maintenance or yearly use hours; only amortization
        /// and administrative costs have final values.
        /// </summary>
        public int? BudgetYearlyUseHours { get; set; }
        [Column(TypeName = "money")]
        public decimal? FinalHourlyAmortizationCost { get; set; }
        [Column(TypeName = "money")]
        public decimal? FinalHourlyAdministrativeCost { get; set; }

        [ForeignKey("OrderId")]
        [InverseProperty("EconomyVehicleTypes")]
        public virtual Order Order { get; set; }
        [ForeignKey("VehicleTypeId")]
        [InverseProperty("EconomyVehicleTypes")]
        public virtual VehicleType VehicleType { get; set; }
    }
}
