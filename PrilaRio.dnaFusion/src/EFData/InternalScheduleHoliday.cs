/*
 * Maps a holiday row with an Index key that the database assigns on insert. Its description allows
 * 50 characters, compared with 255 in Holiday.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    public class InternalScheduleHoliday
    {
        [Key]
        public int Index { get; set; }
        public DateTime? HolidayDate { get; set; }

        [StringLength(50)]
        public string HolidayDescription { get; set; }
        public int? Duration { get; set; }


    }

}
