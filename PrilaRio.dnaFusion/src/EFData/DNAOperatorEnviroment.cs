/*
 * Maps a named block of environment data, stored as unbounded ntext, keyed by an integer Index.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    public class DNAOperatorEnviroment
    {
        /// <summary>
        /// A lone int key is made an identity column by EF convention, so the database assigns it
        /// on insert.
        /// </summary>
        [Key]
        public int Index { get; set; }

        [StringLength(50)]
        public string EnviromentName { get; set; }

        [Column(TypeName = "ntext")]
        public string EnviromentData { get; set; }
    }
}
