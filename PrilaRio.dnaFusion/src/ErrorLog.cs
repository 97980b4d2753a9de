/*
 * Maps an ErrorLog row keyed by UniqueKey, holding a system name of up to 20 characters, a
 * nullable change time and a message of up to 255.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion {
    [Table("ErrorLog")]
    public class ErrorLog {
        [StringLength(20)]
        public string SYSTEM { get; set; }

        public DateTime? LASTCHANGE { get; set; }

        [StringLength(255)]
        public string LASTMESSAGE { get; set; }

        [Key]
        public int UniqueKey { get; set; }
    }
}
