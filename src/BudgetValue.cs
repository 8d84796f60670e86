/*
 * Maps one row of the BudgetValue table for Entity Framework Core: four money amounts tied to both
 * a Budget and a BudgetOrder, each link resolved through its own integer key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("BudgetValue")]
    public partial class BudgetValue
    {
        /// <summary>
        /// BudgetId and BudgetOrderId are non-nullable, so every row must point at both a Budget
        /// and a BudgetOrder.
        /// </summary>
        [Column("BudgetID")]
        public int BudgetId { get; set; }
        [Column("BudgetOrderID")]
        public int BudgetOrderId { get; set; }
        /// <summary>
        /// The money column type keeps four decimal places, so finer fractions in these decimals do
        /// not survive a save.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal Value { get; set; }
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Column(TypeName = "money")]
        public decimal TrimValue { get; set; }
        [Column(TypeName = "money")]
        public decimal SemValue { get; set; }
        [Column(TypeName = "money")]
        public decimal YearValue { get; set; }
        [Unicode(false)]
        [StringLength(250)]
        public string AddIn { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        [Column("M_DataSource")]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [ForeignKey(nameof(BudgetId))]
        [InverseProperty("BudgetValues")]
        public virtual Budget Budget { get; set; }
        [ForeignKey(nameof(BudgetOrderId))]
        [InverseProperty("BudgetValues")]
        public virtual BudgetOrder BudgetOrder { get; set; }
    }
}
