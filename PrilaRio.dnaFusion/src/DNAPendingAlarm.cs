/*
 * Entity Framework entity for one pending alarm row, holding alarm identifiers, user and station
 * names, dispatch text and timestamps, most of them optional columns.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion
{
    public class DNAPendingAlarm
    {

#pragma warning disable 1591   
        /// <summary>
        /// There is no [Key] attribute in this class, so EF's naming convention picks the property
        /// called ID as the primary key.
        /// </summary>
        public int ID { get; set; }

        public int? AlarmID { get; set; }

        public int AlarmFlag { get; set; }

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
#pragma warning restore 1591   
    }
}
