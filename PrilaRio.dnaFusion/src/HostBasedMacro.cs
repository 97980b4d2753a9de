/*
 * Describes one host-based macro row: an ID assigned by the caller, object and action codes, four
 * event triggers, four integer and four text parameters, and an optional time schedule. All of
 * these are mapped columns with no logic.
 */
namespace PrilaRio.dnaFusion
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("HostBasedMacro")]
    public class HostBasedMacro
    {
        /// <summary>
        /// DatabaseGenerated None means the store does not create this ID, so the caller must set a
        /// unique value before saving; otherwise a new object keeps 0.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int HostMacroID { get; set; }

        public Nullable<int> PackedAddress { get; set; }

        [StringLength(255)]
        public string Description { get; set; }

        public Nullable<int> ObjectType { get; set; }

        public Nullable<int> ObjectNumber { get; set; }

        public Nullable<int> ObjectParameter { get; set; }

        public Nullable<int> ActionType { get; set; }

        /// <summary>
        /// StringLength caps each of the four text parameters at 4000 characters on its own, and
        /// longer values fail annotation validation.
        /// </summary>
        [StringLength(4000)]
        public string ParameterData { get; set; }

        [StringLength(4000)]
        public string ParameterData2 { get; set; }

        [StringLength(4000)]
        public string ParameterData3 { get; set; }

        [StringLength(4000)]
        public string ParameterData4 { get; set; }

        /// <summary>
        /// The four triggers are nullable, so an unused one can stay null instead of holding 0.
        /// </summary>
        public Nullable<int> EventTrigger1 { get; set; }

        public Nullable<int> EventTrigger2 { get; set; }

        public Nullable<int> EventTrigger3 { get; set; }

        public Nullable<int> EventTrigger4 { get; set; }

        public Nullable<int> ActionParm1 { get; set; }

        public Nullable<int> ActionParm2 { get; set; }

        public Nullable<int> ActionParm3 { get; set; }

        public Nullable<int> ActionParm4 { get; set; }

        public Nullable<int> TimeSchedule { get; set; }
    }
}
