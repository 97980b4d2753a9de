/*
 * Holds one daylight-saving period, optionally scoped to a site and SSP, with optional begin and
 * end times.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion
{
    public class DaylightSaving
    {
        [Key]
        public int UniqueID { get; set; }
        public int? Site { get; set; }
        public int? SSP { get; set; }
        /// <summary>
        /// smalldatetime keeps only whole minutes, so seconds are rounded away when stored.
        /// </summary>
        [Column(TypeName = "smalldatetime")]
        public DateTime? BeginDateTime { get; set; }
        [Column(TypeName = "smalldatetime")]
        public DateTime? EndDateTime { get; set; }
    }
}
