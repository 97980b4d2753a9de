/*
 * Maps a holiday row for Entity Framework. HolidayID is the key by convention and, being an int,
 * is generated by the database on insert.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    public class Holiday
    {
        public int HolidayID { get; set; }

        /// <summary>
        /// smalldatetime keeps only whole minutes, so seconds set here are rounded to the nearest
        /// minute when saved.
        /// </summary>
        [Column(TypeName = "smalldatetime")]
        public DateTime? StartDate { get; set; }

        [StringLength(255)]
        public string Description { get; set; }

        public short? Duration { get; set; }
        public short? Enabled { get; set; }
        public int RecurringHoliday { get; set; }
        public int? DNAUSN { get; set; }


    }

}
