/*
 * Declares two entities with identical columns, one for the HostBasedMacro table and one for
 * HostBasedMacroTest, so code can read or write either through Entity Framework. They differ only
 * in the length limit on the four ParameterData strings: 4000 in one and 2000 in the other.
 * Neither class has behavior or navigation properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    [Table("HostBasedMacro")]
    public class HostBasedMacro
    {
        /// <summary>
        /// Key is needed because HostMacroID doesn't follow the class-name-plus-ID convention.
        /// DatabaseGenerated None means the caller must set a unique ID before insert, since the
        /// database will not assign one.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int HostMacroID { get; set; }

        public int? PackedAddress { get; set; }
        [StringLength(255)]
        public string Description { get; set; }
        public int? ObjectType { get; set; }
        public int? ObjectNumber { get; set; }
        public int? ObjectParameter { get; set; }
        public int? ActionType { get; set; }

        /// <summary>
        /// The limit here is 4000, but HostBasedMacroTest allows only 2000. A 3000-character value
        /// fits this column but exceeds the test column's limit.
        /// </summary>
        [StringLength(4000)]
        public string ParameterData { get; set; }

        [StringLength(4000)]
        public string ParameterData2 { get; set; }

        [StringLength(4000)]
        public string ParameterData3 { get; set; }

        [StringLength(4000)]
        public string ParameterData4 { get; set; }

        public int? EventTrigger1 { get; set; }
        public int? EventTrigger2 { get; set; }
        public int? EventTrigger3 { get; set; }
        public int? EventTrigger4 { get; set; }
        public int? ActionParm1 { get; set; }
        public int? ActionParm2 { get; set; }
        public int? ActionParm3 { get; set; }
        public int? ActionParm4 { get; set; }
        public int? TimeSchedule { get; set; }


    }

    [Table("HostBasedMacroTest")]
    public class HostBasedMacroTest
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int HostMacroID { get; set; }

        public int? PackedAddress { get; set; }
        [StringLength(255)]
        public string Description { get; set; }
        public int? ObjectType { get; set; }
        public int? ObjectNumber { get; set; }
        public int? ObjectParameter { get; set; }
        public int? ActionType { get; set; }

        /// <summary>
        /// These limits are half of HostBasedMacro's, so values copied from there can be too long
        /// for these columns.
        /// </summary>
        [StringLength(2000)]
        public string ParameterData { get; set; }

        [StringLength(2000)]
        public string ParameterData2 { get; set; }

        [StringLength(2000)]
        public string ParameterData3 { get; set; }

        [StringLength(2000)]
        public string ParameterData4 { get; set; }

        public int? EventTrigger1 { get; set; }
        public int? EventTrigger2 { get; set; }
        public int? EventTrigger3 { get; set; }
        public int? EventTrigger4 { get; set; }
        public int? ActionParm1 { get; set; }
        public int? ActionParm2 { get; set; }
        public int? ActionParm3 { get; set; }
        public int? ActionParm4 { get; set; }
        public int? TimeSchedule { get; set; }


    }

}
