/*
 * Maps Digital Hub point-of-interest types keyed by a code of up to 16 characters. Each type has
 * an optional label and icon, and BinType and Yard rows refer to it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Aldavo.Yards.Data.Entities
{
    [Table("DigitalHub.PoiType")]
    public class DigitalHubPoiType
    {
        public DigitalHubPoiType()
        {
            BinTypes = new HashSet<BinType>();
            Yards = new HashSet<Yard>();
        }

        [Key]
        [StringLength(16)]
        public string Code { get; set; }
        [StringLength(64)]
        public string? Label { get; set; }
        [StringLength(24)]
        public string? Icon { get; set; }
        /// <summary>
        /// Two independent flags, so one type can be offered for bin types, for yards, for both or
        /// for neither.
        /// </summary>
        public bool ForBinType { get; set; }
        public bool ForYard { get; set; }

        /// <summary>
        /// Both collections pair with a property named PoiTypeNavigation on the related entity.
        /// </summary>
        [InverseProperty("PoiTypeNavigation")]
        public virtual ICollection<BinType> BinTypes { get; set; }
        [InverseProperty("PoiTypeNavigation")]
        public virtual ICollection<Yard> Yards { get; set; }
    }
}
