/*
 * Maps a pending alarm row with its source, station, hardware address, dispatch text, status, and
 * its acknowledge, processed and added times.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    public class DNAPendingAlarm
    {
        /// <summary>
        /// EF takes this as the key by the ID naming convention, so the database assigns it.
        /// </summary>
        public int ID { get; set; }

        public int? AlarmID { get; set; }

        public int AlarmFlag { get; set; }

        /// <summary>
        /// Stored as an int here, while Door keeps PackedAddress as a numeric decimal, so moving
        /// Door's value into this field needs an explicit cast.
        /// </summary>
        public int? PackedAddress { get; set; }

        [StringLength(50)]
        public string UserName { get; set; }

        [StringLength(500)]
        public string DispatchText { get; set; }

        [StringLength(50)]
        public string StationName { get; set; }

        public DateTime? AcknowledgeDate { get; set; }

        public DateTime? Processed { get; set; }

        public DateTime? DateAdded { get; set; }

        public int Status { get; set; }

        public int StationID { get; set; }

        public int SrcSystem { get; set; }

        [StringLength(20)]
        public string HdwAddress { get; set; }
    }
}
