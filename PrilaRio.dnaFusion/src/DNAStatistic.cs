/*
 * Entity Framework entity for one statistic row keyed by an integer UniqueKey, with every other
 * column optional; names are used as they stand.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion
{
    public class DNAStatistic
    {

#pragma warning disable 1591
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
        /// [Key] makes UniqueKey the primary key. As a single int key without
        /// DatabaseGenerated(None), EF Code First treats it as generated by the database by
        /// default.
        /// </summary>
        [Key]
        public int UniqueKey { get; set; }
#pragma warning restore 1591
    }
}
