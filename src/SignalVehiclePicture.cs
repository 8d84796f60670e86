/*
 * Maps the SignalVehiclePicture table: a name and description for a picture that belongs to
 * exactly one SignalVehicle through the required SignalVehicleId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("SignalVehiclePicture")]
    public partial class SignalVehiclePicture
    {
        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string Name { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string Description { get; set; }
        /// <summary>
        /// Non-nullable, so a picture cannot exist without its vehicle entry.
        /// </summary>
        [Column("SignalVehicleID")]
        public int SignalVehicleId { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// Pairs with SignalVehicle.SignalVehiclePictures, the collection that the parent's
        /// constructor initialises.
        /// </summary>
        [ForeignKey("SignalVehicleId")]
        [InverseProperty("SignalVehiclePictures")]
        public virtual SignalVehicle SignalVehicle { get; set; }
    }
}
