/*
 * Maps one group row for Entity Framework as plain properties with no behavior. GroupID is the key
 * by naming convention, and each 255 limit sets both the column size and what validation accepts.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    public class Group
    {
        public int GroupID { get; set; }

        /// <summary>
        /// Nullable ints map to columns that allow NULL. The non-nullable ints below start at 0 on
        /// a new object and are always written.
        /// </summary>
        public int? GroupType { get; set; }
        [StringLength(255)]
        public string GroupDescription { get; set; }
        [StringLength(255)]
        public string GroupIcon { get; set; }
        public int? GroupRestrictions { get; set; }
        public int? GroupOwnerMask { get; set; }
        public int SubGroupType { get; set; }
        public int RightsMask { get; set; }
        public int EscortCode { get; set; }
        public DateTime? Activation { get; set; }
        public DateTime? Deactivation { get; set; }
        public int TSDefault { get; set; }
        [StringLength(255)]
        public string GroupName { get; set; }
        public int External { get; set; }
    }

}
