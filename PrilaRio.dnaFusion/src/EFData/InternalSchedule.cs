/*
 * Maps a schedule row with an int Index key. Because no DatabaseGenerated setting is given, Entity
 * Framework treats the key as generated by the database on insert.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    public class InternalSchedule
    {
        [Key]
        public int Index { get; set; }

        [StringLength(255)]
        public string ScheduleDescription { get; set; }


    }

}
