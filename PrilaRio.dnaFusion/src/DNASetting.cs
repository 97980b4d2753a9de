/*
 * Entity Framework entity for one setting row keyed by integer SettingID. Alongside the key name,
 * station, operator and scope fields, it holds four integer slots, one date slot and four string
 * slots.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion
{
    public class DNASetting
    {
#pragma warning disable 1591
        [Key]
        public int SettingID { get; set; }

        /// <summary>
        /// Required makes EF validation reject a null or empty KeyName on save, and the same holds
        /// for SettingName, StationName and OperatorName.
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

        public DateTime DateSetting { get; set; }

        /// <summary>
        /// The first string slot allows 1000 characters, while the other three allow only 250.
        /// </summary>
        [StringLength(1000)]
        public string StringSetting1 { get; set; }

        [StringLength(250)]
        public string StringSetting2 { get; set; }

        [StringLength(250)]
        public string StringSetting3 { get; set; }

        [StringLength(250)]
        public string StringSetting4 { get; set; }
#pragma warning restore 1591
    }
}
