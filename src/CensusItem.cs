/*
 * Maps a census location from the CensusItem table: a position, its address parts, dates, optional
 * info fields and the comune it belongs to. Related bins, estates, missions and signals hang off
 * it as collections, and the comune is reached through the CodeComune string key. Indexes on
 * Address and CodeComune support lookups by full address and by comune.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;

namespace Aldavo.Yards.Data.Entities
{
    [Table("CensusItem")]
    [Index(nameof(Address), Name = "IX_Address")]
    [Index(nameof(CodeComune), Name = "IX_CodeComune")]
    public partial class CensusItem
    {
        public CensusItem()
        {
            // Every collection navigation starts as an empty set, so code building a new item can
            // add bins, estates, missions or signals at once; EF Core fills them when related rows
            // are loaded.
            Bins = new HashSet<Bin>();
            Estates = new HashSet<Estate>();
            MissionBinsCensusItems = new HashSet<Mission>();
            MissionCensusItems = new HashSet<Mission>();
            Signals = new HashSet<Signal>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// Geometry maps to the SQL Server geography type through NetTopologySuite; a null value is
        /// stored as NULL.
        /// </summary>
        public Geometry Position { get; set; }
        [Unicode(false)]
        [StringLength(125)]
        public string Street { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        public string Number { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        public string Location { get; set; }
        [Unicode(false)]
        [StringLength(5)]
        public string Prov { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        public string SubNumber { get; set; }
        [Unicode(false)]
        [StringLength(5)]
        public string Cap { get; set; }
        [Unicode(false)]
        [StringLength(227)]
        public string Address { get; set; }
        /// <summary>
        /// LastUpdate and CensusDate use the SQL datetime type, which cannot hold DateTime's
        /// default value, so both must be set before saving.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime LastUpdate { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CensusDate { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        public string Locality { get; set; }
        public int? LocationPrecision { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        public string Locator { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        public string Zone { get; set; }
        [Unicode(false)]
        public string Notes { get; set; }
        /// <summary>
        /// CodeComune is the foreign key to Comuni.Code and matches its non-Unicode, 50-character
        /// shape so the two values compare directly.
        /// </summary>
        [Unicode(false)]
        [StringLength(50)]
        public string CodeComune { get; set; }
        [Unicode(false)]
        [StringLength(250)]
        public string InfoOpt1 { get; set; }
        [Unicode(false)]
        [StringLength(250)]
        public string InfoOpt2 { get; set; }
        [Unicode(false)]
        [StringLength(250)]
        public string InfoOpt3 { get; set; }
        [Unicode(false)]
        [StringLength(250)]
        public string InfoOpt4 { get; set; }
        [Unicode(false)]
        [StringLength(250)]
        public string InfoOpt5 { get; set; }
        [Unicode(false)]
        [StringLength(50)]
        [Column("M_DataSource")]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [ForeignKey(nameof(CodeComune))]
        [InverseProperty("CensusItems")]
        public virtual Comuni CodeComuneNavigation { get; set; }
        [InverseProperty("CensusItem")]
        public virtual ICollection<Bin> Bins { get; set; }
        [InverseProperty("CensusItem")]
        public virtual ICollection<Estate> Estates { get; set; }
        /// <summary>
        /// Mission refers to CensusItem through two navigations, so each collection names its own
        /// inverse; without these attributes EF Core could not tell which relationship fills which
        /// collection.
        /// </summary>
        [InverseProperty("BinsCensusItem")]
        public virtual ICollection<Mission> MissionBinsCensusItems { get; set; }
        [InverseProperty("CensusItem")]
        public virtual ICollection<Mission> MissionCensusItems { get; set; }
        [InverseProperty("CensusItem")]
        public virtual ICollection<Signal> Signals { get; set; }
    }
}
