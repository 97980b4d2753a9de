/*
 * Holds one holiday row; only the annotations add behaviour, by fixing a column type and a string
 * limit.
 */
namespace PrilaRio.dnaFusion
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class Holiday
    {
        public int HolidayID { get; set; }

        /// <summary>
        /// Stored as smalldatetime, which rounds to the nearest minute, so seconds written here do
        /// not come back on read.
        /// </summary>
        [Column(TypeName = "smalldatetime")]
        public Nullable<System.DateTime> StartDate { get; set; }

        [StringLength(255)]
        public string Description { get; set; }

        public Nullable<short> Duration { get; set; }

        public Nullable<short> Enabled { get; set; }

        public int RecurringHoliday { get; set; }

        public Nullable<int> DNAUSN { get; set; }
    }
}
