/*
 * Maps a setting row with the same columns as DNASetting, but the key spans sixteen columns: every
 * column except the four string slots. A row is therefore identified by its full set of scope and
 * value fields, and two rows that differ only in a string slot collide on insert.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    public class DriverSetting
    {
        /// <summary>
        /// Part of a composite key, so EF does not make it an identity by convention, and the
        /// caller must supply it.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public int SettingID { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(100)]
        public string KeyName { get; set; }

        /// <summary>
        /// As key parts, these strings are required by EF even without a Required attribute, and a
        /// null value fails on save.
        /// </summary>
        [Key]
        [Column(Order = 2)]
        [StringLength(100)]
        public string SettingName { get; set; }

        /// <summary>
        /// DatabaseGenerated None marks this and the other int key parts as values the caller
        /// supplies.
        /// </summary>
        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SettingType { get; set; }

        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SettingGroup { get; set; }

        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SettingRestriction { get; set; }

        [Key]
        [Column(Order = 6)]
        [StringLength(50)]
        public string StationName { get; set; }

        [Key]
        [Column(Order = 7)]
        [StringLength(50)]
        public string OperatorName { get; set; }

        [Key]
        [Column(Order = 8)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int StationLevel { get; set; }

        [Key]
        [Column(Order = 9)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int OperatorType { get; set; }

        [Key]
        [Column(Order = 10)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int OperatorProfile { get; set; }

        [Key]
        [Column(Order = 11)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ValueSetting1 { get; set; }

        [Key]
        [Column(Order = 12)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ValueSetting2 { get; set; }

        [Key]
        [Column(Order = 13)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ValueSetting3 { get; set; }

        [Key]
        [Column(Order = 14)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ValueSetting4 { get; set; }

        /// <summary>
        /// The last key part. EF does not allow a key value to change on a tracked entity, so
        /// altering this field or any value slot means removing the row and adding a new one.
        /// </summary>
        [Key]
        [Column(Order = 15)]
        public DateTime DateSetting { get; set; }

        /// <summary>
        /// Only the four string slots lie outside the key, so they are the only values that can be
        /// updated in place.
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
