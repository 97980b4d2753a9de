/*
 * Describes a named archive profile: an enable flag and a day count for each of alarm, audit and
 * transaction records, plus a run time and a scheduled flag.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion.EFData
{
    public class DNAArchiveProfile
    {

        public int ID { get; set; }
        /// <summary>
        /// Required and StringLength make Name a non-null column of up to 50 characters.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        public bool AlarmEnable { get; set; }
        public int AlarmDays { get; set; }
        public bool AuditEnable { get; set; }
        public int AuditDays { get; set; }
        public bool TransEnable { get; set; }
        public int TransDays { get; set; }
        public DateTime RunTime { get; set; }
        public bool Scheduled { get; set; }

    }

}
