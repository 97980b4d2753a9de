/*
 * Maps a logon statistics row for an operator and station, with address, computer name, flags and
 * times, keyed by a surrogate UniqueKey.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    public class DNAStatistic
    {
        /// <summary>
        /// Nullable and not the key, so EF requires no value here and enforces no uniqueness.
        /// </summary>
        public int? StID { get; set; }

        [StringLength(50)]
        public string Operator { get; set; }

        [StringLength(50)]
        public string Station { get; set; }

        public int? Site { get; set; }

        public int? DOT { get; set; }

        public int? Dsbs { get; set; }

        [StringLength(17)]
        public string IPAddress { get; set; }

        [StringLength(50)]
        public string ComputerName { get; set; }

        public int? Flgs { get; set; }

        [StringLength(50)]
        public string Description { get; set; }

        public bool? ictd { get; set; }

        public bool? IBdg { get; set; }

        public DateTime? LogonTime { get; set; }

        public DateTime? PT { get; set; }

        /// <summary>
        /// A lone int key, so EF makes it an identity that is assigned on insert.
        /// </summary>
        [Key]
        public int UniqueKey { get; set; }
    }
}
