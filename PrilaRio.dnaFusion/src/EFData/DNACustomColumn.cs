/*
 * Describes one column of a report named by RptName: its display name, source table and field,
 * field type, default and system flags, alignment, size and sequence.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion.EFData
{
    public class DNACustomColumn
    {

        /// <summary>
        /// UniqueKey matches no naming convention, so it needs [Key], and as a single int key the
        /// database generates it on insert.
        /// </summary>
        [Key]
        public int UniqueKey { get; set; }
        [StringLength(100)]
        public string RptName { get; set; }
        public Nullable<int> Sequence { get; set; }
        [StringLength(100)]
        public string DisplayName { get; set; }
        [StringLength(100)]
        public string SrcTable { get; set; }
        [StringLength(100)]
        public string SrcField { get; set; }
        [StringLength(100)]
        public string FieldType { get; set; }
        public bool DefaultField { get; set; }
        public bool SystemField { get; set; }
        public Nullable<int> Alignment { get; set; }
        public Nullable<int> FieldSize { get; set; }

    }

}
