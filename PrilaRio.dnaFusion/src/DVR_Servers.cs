/*
 * Maps one DVR server row for Entity Framework, keyed by Index, holding its address and port, four
 * user name and password pairs, time zone text and PreAlarm and PostAlarm values as plain columns.
 */
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion {
    public class DVR_Servers {
        [Key]
        public int Index { get; set; }

        [StringLength(50)]
        public string Description { get; set; }

        [StringLength(255)]
        public string IPAddress { get; set; }

        [StringLength(50)]
        public string UserName { get; set; }

        [StringLength(50)]
        public string Password { get; set; }

        /// <summary>
        /// The numbered pairs are separate columns of the same 50-character size, and nothing here
        /// ties a number to a role.
        /// </summary>
        [StringLength(50)]
        public string UserName1 { get; set; }

        [StringLength(50)]
        public string Password1 { get; set; }

        [StringLength(50)]
        public string UserName2 { get; set; }

        [StringLength(50)]
        public string Password2 { get; set; }

        [StringLength(50)]
        public string UserName3 { get; set; }

        [StringLength(50)]
        public string Password3 { get; set; }

        public int? DVRType { get; set; }

        public int? InternalIndex { get; set; }

        [StringLength(50)]
        public string TimeZone { get; set; }

        [StringLength(50)]
        public string TimeZoneDisplay { get; set; }

        public int? PreAlarm { get; set; }

        public int? PostAlarm { get; set; }

        public int? AuthType { get; set; }

        [StringLength(80)]
        public string PassPhrase { get; set; }

        public int? Port { get; set; }

        /// <summary>
        /// Flags and License are non-nullable; License is Required, so Entity Framework validation
        /// rejects a null value on save.
        /// </summary>
        public int Flags { get; set; }

        [Required]
        [StringLength(255)]
        public string License { get; set; }
    }
}
