/*
 * Maps an operator with name and login columns and links it to missions in a many-to-many relation
 * whose other end is Mission.Operators.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities
{
    [Table("Operator")]
    public class Operator
    {
        public Operator()
        {
            // This replaces the null! placeholder set by the initializer, so a new operator can be
            // linked to missions before anything is loaded.
            Missions = new HashSet<Mission>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string FirstName { get; set; } = null!;
        [StringLength(50)]
        [Unicode(false)]
        public string Lastname { get; set; } = null!;
        [StringLength(50)]
        [Unicode(false)]
        public string Username { get; set; } = null!;
        [StringLength(50)]
        [Unicode(false)]
        public string Password { get; set; } = null!;
        [StringLength(101)]
        [Unicode(false)]
        public string CompleteName { get; set; } = null!;
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string? MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        /// <summary>
        /// OperatorId names the link-side column that points back to this operator. Because
        /// Mission.Operators is also a collection, neither side holds a single reference.
        /// </summary>
        [ForeignKey("OperatorId")]
        [InverseProperty("Operators")]
        public virtual ICollection<Mission> Missions { get; set; } = null!;
    }
}
