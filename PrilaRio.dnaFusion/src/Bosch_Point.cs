/*
 * Maps one point row, identified by Site, ID, PanelId and AreaId together. Because of this, the
 * same ID may appear again under another site, panel or area. The text columns are capped by
 * StringLength.
 */
namespace PrilaRio.dnaFusion
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.DataAnnotations;

    [Table("[Bosch.Point]")]
    public class Bosch_Point
    {
        /// <summary>
        /// Order 0 to 3 fix the key column order. DatabaseGenerated None means the caller must set
        /// all four values before inserting.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Site { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }

        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int PanelId { get; set; }

        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int AreaId { get; set; }

        [StringLength(50)]
        public string Name { get; set; }

        [StringLength(255)]
        public string Description { get; set; }

        [StringLength(255)]
        public string HomePage { get; set; }

        [StringLength(255)]
        public string AlarmText { get; set; }

        [StringLength(255)]
        public string AlarmMedia { get; set; }

        public int SecLevel { get; set; }

        public int Priority { get; set; }

        public int HostMacro { get; set; }

        public int Camera { get; set; }

        public int ExcludeFromAlarm { get; set; }

        public int NoLoadHomePage { get; set; }

        /// <summary>
        /// Like the panel dates, these are non-nullable and default to DateTime.MinValue when left
        /// unset.
        /// </summary>
        public DateTime CreateDate { get; set; }

        public DateTime LastChangeDate { get; set; }
    }
}
