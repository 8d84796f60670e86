/*
 * Maps one row of the Estate table as an Entity Framework Core entity: scalar columns on top,
 * navigation properties below that link it to its customer, census item, municipality and
 * dependent records. Foreign keys hold the link values, and the navigations give the loaded
 * objects. Collection navigations start as empty sets, so new instances can be filled before they
 * are saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Aldavo.Yards.Data.Entities {
    /// <summary>
    /// Each Index attribute declares a non-unique index on a single column, so queries that filter
    /// on city, customer, disabled flag, type, pertinence or user code can use it.
    /// </summary>
    [Table("Estate")]
    [Index(nameof(City), Name = "IX_City")]
    [Index(nameof(CustomerId), Name = "IX_Customer")]
    [Index(nameof(Disabled), Name = "IX_Disabled")]
    [Index(nameof(EstateType), Name = "IX_EstateType")]
    [Index(nameof(Pertinence), Name = "IX_Pertinence")]
    [Index(nameof(UserCode), Name = "IX_UserCode")]
    public class Estate {
        /// <summary>
        /// Filling every collection here means a newly built Estate never exposes a null
        /// collection. Code can call Add on BinEstates or Missions before the object is tracked or
        /// loaded.
        /// </summary>
        public Estate() {
            BinEstates = new HashSet<BinEstate>();
            EcoAccesses = new HashSet<EcoAccess>();
            Signals = new HashSet<Signal>();
            Documents = new HashSet<Document>();
            Missions = new HashSet<Mission>();
        }

        #region Database Attributes

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// Non-nullable, so every estate must belong to a customer; this backs the required
        /// Customer navigation below.
        /// </summary>
        [Column("CustomerID")]
        public int CustomerId { get; set; }
        [Column("CensusItemID")]
        public int? CensusItemId { get; set; }
        public int Mq { get; set; }
        public int Members { get; set; }
        /// <summary>
        /// Unicode(false) maps the string to a non-Unicode column (varchar on SQL Server). Without
        /// a StringLength it has no fixed maximum.
        /// </summary>
        [Unicode(false)]
        public string? Info { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string? City { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string? Street { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? Number { get; set; }
        [StringLength(10)]
        [Unicode(false)]
        public string? Subnumber { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? Locality { get; set; }
        [StringLength(5)]
        [Unicode(false)]
        public string? Cap { get; set; }
        [StringLength(2)]
        [Unicode(false)]
        public string? Prov { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? Zone { get; set; }
        public int Destination { get; set; }
        /// <summary>
        /// The 422-character cap comes only from this attribute; nothing in this class builds
        /// Address from the other address fields.
        /// </summary>
        [StringLength(422)]
        [Unicode(false)]
        public string? Address { get; set; }
        /// <summary>
        /// Stored as the older datetime type rather than datetime2, so the stored range and
        /// precision follow that type.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? SignDate { get; set; }
        public bool Disabled { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? CodeComune { get; set; }
        [StringLength(50)]
        [Unicode(false)]
        public string? UserCode { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string? Category { get; set; }
        [Unicode(false)]
        public string? Notes { get; set; }
        public bool Pertinence { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string? Optional1 { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string? Optional2 { get; set; }
        [StringLength(250)]
        [Unicode(false)]
        public string? Optional3 { get; set; }
        /// <summary>
        /// A byte maps to tinyint on SQL Server, so values are limited to 0–255.
        /// </summary>
        public byte EstateType { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string? MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        #endregion

        #region DataModel

        [ForeignKey("CensusItemId")]
        [InverseProperty(nameof(CensusItem.Estates))]
        public virtual CensusItem? CensusItem { get; set; }
        /// <summary>
        /// The foreign key here is the string CodeComune, not an int. It must match the key type of
        /// the related Comuni row, and a null code simply leaves the navigation empty.
        /// </summary>
        [ForeignKey("CodeComune")]
        [InverseProperty(nameof(Comuni.Estates))]
        public virtual Comuni? CodeComuneNavigation { get; set; }
        /// <summary>
        /// null! only silences the nullable warning. EF Core sets the value when the customer is
        /// loaded, so it stays null on an unloaded or newly built entity.
        /// </summary>
        [ForeignKey("CustomerId")]
        [InverseProperty("Estates")]
        public virtual Customer Customer { get; set; } = null!;
        [InverseProperty(nameof(BinEstate.Estate))]
        public virtual ICollection<BinEstate> BinEstates { get; set; }
        [InverseProperty(nameof(EcoAccess.Estate))]
        public virtual ICollection<EcoAccess> EcoAccesses { get; set; }
        [InverseProperty(nameof(Signal.Estate))]
        public virtual ICollection<Signal> Signals { get; set; }
        /// <summary>
        /// On a collection whose inverse is also a collection, this attribute names the join column
        /// that points back to this estate, forming a many-to-many link with Document; Missions
        /// below works the same way.
        /// </summary>
        [ForeignKey("EstateId")]
        [InverseProperty(nameof(Document.Estates))]
        public virtual ICollection<Document> Documents { get; set; }
        [ForeignKey("EstateId")]
        [InverseProperty(nameof(Mission.Estates))]
        public virtual ICollection<Mission> Missions { get; set; }

        #endregion
    }
}
