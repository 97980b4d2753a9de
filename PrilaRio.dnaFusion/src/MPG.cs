/*
 * Holds one MPG row, mapped to the MPG table. It carries optional site, controller and number
 * fields, reader modes for armed and disarmed states, macro links and current state.
 */
namespace PrilaRio.dnaFusion
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("MPG")]
    public class MPG
    {
        /// <summary>
        /// There is no [Key] attribute, so this is the key through the class-name-plus-ID
        /// convention; DatabaseGenerated None overrides the int default, so the caller assigns the
        /// value.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int MPGID { get; set; }

        public Nullable<int> Site { get; set; }

        public Nullable<int> Controller { get; set; }

        public Nullable<int> MPGNumber { get; set; }

        [StringLength(255)]
        public string Description { get; set; }

        public Nullable<int> TimeSchedule { get; set; }

        public Nullable<int> ArmedRdrMode { get; set; }

        public Nullable<int> DisarmedRdrMode { get; set; }

        public Nullable<int> MacroID { get; set; }

        public Nullable<int> CurrState { get; set; }

        public Nullable<int> RightsMask { get; set; }

        public Nullable<int> HostMacro { get; set; }

        public Nullable<int> ThreatManager { get; set; }

        public Nullable<int> DistributionMask { get; set; }

        /// <summary>
        /// PackedAddress and TSMacroID are numeric columns held as decimal, not int.
        /// </summary>
        [Column(TypeName = "numeric")]
        public Nullable<decimal> PackedAddress { get; set; }

        public Nullable<int> DNAUSN { get; set; }

        [Column(TypeName = "numeric")]
        public Nullable<decimal> TSMacroID { get; set; }

        public bool IsSecuredArea { get; set; }
    }
}
