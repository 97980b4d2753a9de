/*
 * Maps one setting row keyed by an identity SettingID and scoped by key name, station, operator
 * and level. It holds four integer slots, one date slot and four string slots.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    public class DNASetting
    {
        [Key]
        public int SettingID { get; set; }

        /// <summary>
        /// Each of the four Required strings fails EF validation on save when it is null.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string KeyName { get; set; }

        [Required]
        [StringLength(100)]
        public string SettingName { get; set; }

        public int SettingType { get; set; }

        public int SettingGroup { get; set; }

        public int SettingRestriction { get; set; }

        /// <summary>
        /// Unlike in DriverSetting, these scoping columns are not part of the key, so changing them
        /// is an ordinary update.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string StationName { get; set; }

        [Required]
        [StringLength(50)]
        public string OperatorName { get; set; }

        public int StationLevel { get; set; }

        public int OperatorType { get; set; }

        public int OperatorProfile { get; set; }

        public int ValueSetting1 { get; set; }

        public int ValueSetting2 { get; set; }

        public int ValueSetting3 { get; set; }

        public int ValueSetting4 { get; set; }

        /// <summary>
        /// Non-nullable DateTime, so it must be assigned before insert, because the default
        /// DateTime.MinValue is outside SQL Server's datetime range.
        /// </summary>
        public DateTime DateSetting { get; set; }

        /// <summary>
        /// The first string slot allows 1000 characters, and the other three stop at 250.
        /// </summary>
        [StringLength(1000)]
        public string StringSetting1 { get; set; }

        [StringLength(250)]
        public string StringSetting2 { get; set; }

        [StringLength(250)]
        public string StringSetting3 { get; set; }

        [StringLength(250)]
        public string StringSetting4 { get; set; }
    }
}
