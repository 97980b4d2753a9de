/*
 * Holds one daylight saving period, a begin and an end time, for an optional site and SSP.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion.EFData
{
    public class DaylightSaving
    {

        [Key]
        public int UniqueID { get; set; }
        public Nullable<int> Site { get; set; }
        public Nullable<int> SSP { get; set; }
        /// <summary>
        /// smalldatetime stores to the minute within 1900-01-01 to 2079-06-06, so a time of
        /// 02:00:40 is kept as 02:01.
        /// </summary>
        [Column(TypeName = "smalldatetime")]
        public Nullable<DateTime> BeginDateTime { get; set; }
        [Column(TypeName = "smalldatetime")]
        public Nullable<DateTime> EndDateTime { get; set; }

    }

}
