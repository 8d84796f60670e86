/*
 * Maps one row of the Document table for Entity Framework Core. Each row holds file metadata
 * (name, content type, extension, image size and resolution, hash) and links to an uploading
 * account, a parent document, child documents, estates and vehicles. Attributes alone describe the
 * columns, lengths and relationships; the class has no logic beyond starting its collections
 * empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace Aldavo.Yards.Data.Entities
{
    [Table("Document")]
    public class Document
    {
        /// <summary>
        /// Collections start as empty sets so callers can add related rows before anything is
        /// loaded; EF Core fills them when it loads those relationships.
        /// </summary>
        public Document()
        {
            InverseParent = new HashSet<Document>();
            Estates = new HashSet<Estate>();
            Vehicles = new HashSet<Vehicle>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [StringLength(250)]
        public string Name { get; set; }
        public string Description { get; set; }
        [StringLength(250)]
        public string FileName { get; set; }
        /// <summary>
        /// Stored in an SQL xml column, so the string must be well-formed XML or SQL Server rejects
        /// the save.
        /// </summary>
        [Column("XData", TypeName = "xml")]
        public string Xdata { get; set; }
        [StringLength(64)]
        public string ContentType { get; set; }
        [StringLength(12)]
        public string Extension { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime UploadDate { get; set; }
        [Column("UploaderID")]
        public int? UploaderId { get; set; }
        public int? OriginalHeight { get; set; }
        public int? OriginalWidth { get; set; }
        public double? HorizontalResolution { get; set; }
        public double? VerticalResolution { get; set; }
        /// <summary>
        /// A null ParentId makes this a top-level document; a value points to another row of this
        /// same table, reached through Parent, while that row lists this one in InverseParent.
        /// </summary>
        [Column("ParentID")]
        public int? ParentId { get; set; }
        [StringLength(100)]
        [Unicode(false)]
        public string Hash { get; set; }
        [Column("M_DataSource")]
        [StringLength(50)]
        [Unicode(false)]
        public string MDataSource { get; set; }
        [Column("M_DataOriginalID")]
        public int? MDataOriginalId { get; set; }

        [ForeignKey("ParentId")]
        [InverseProperty("InverseParent")]
        public virtual Document Parent { get; set; }
        [ForeignKey("UploaderId")]
        [InverseProperty("Documents")]
        public virtual Account Uploader { get; set; }
        [InverseProperty("Parent")]
        public virtual ICollection<Document> InverseParent { get; set; }

        [ForeignKey("DocumentId")]
        [InverseProperty("Documents")]
        public virtual ICollection<Estate> Estates { get; set; }
        [ForeignKey("DocumentId")]
        [InverseProperty("Documents")]
        public virtual ICollection<Vehicle> Vehicles { get; set; }
    }
}
