/*
 * Maps one audit row as an Entity Framework entity. The nullable properties let their columns stay
 * empty, and the three decimals are stored as the SQL numeric type instead of the default decimal
 * type.
 */
namespace PrilaRio.dnaFusion
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.DataAnnotations;

    public class Audit
    {
        /// <summary>
        /// No attribute marks the key, but the name matches the class name plus ID, so Entity
        /// Framework takes it as the key by convention.
        /// </summary>
        public int AuditID { get; set; }
        public int? AuditGroup { get; set; }
        public int? AuditAction { get; set; }
        [StringLength(255)]
        public string AuditUser { get; set; }
        public int? AuditStation { get; set; }
        public int? AuditSite { get; set; }
        [Column(TypeName = "numeric")]
        public decimal? AuditSSP { get; set; }
        [StringLength(255)]
        public string Param1 { get; set; }
        [StringLength(255)]
        public string Param2 { get; set; }
        [StringLength(255)]
        public string AuditDataAfter { get; set; }
        public DateTime? AuditDateTime { get; set; }
        [Column(TypeName = "numeric")]
        public decimal? AuditAddress { get; set; }
        [Column(TypeName = "numeric")]
        public decimal? AuditTenant { get; set; }
    }
}
