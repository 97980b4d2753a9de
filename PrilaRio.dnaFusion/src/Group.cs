/*
 * Holds one group record as a plain set of mapped properties; only the annotations add behaviour,
 * by shaping the table mapping and the string length checks.
 */
namespace PrilaRio.dnaFusion
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class Group
    {
        /// <summary>
        /// There is no [Key] attribute, so this is the key only through the naming convention, and
        /// as an int key it defaults to a store-generated value; leave it unset on insert.
        /// </summary>
        public int GroupID { get; set; }

        public Nullable<int> GroupType { get; set; }

        [StringLength(255)]
        public string GroupDescription { get; set; }

        [StringLength(255)]
        public string GroupIcon { get; set; }

        public Nullable<int> GroupRestrictions { get; set; }

        public Nullable<int> GroupOwnerMask { get; set; }

        public int SubGroupType { get; set; }

        public int RightsMask { get; set; }

        public int EscortCode { get; set; }

        public Nullable<System.DateTime> Activation { get; set; }

        public Nullable<System.DateTime> Deactivation { get; set; }

        public int TSDefault { get; set; }

        [StringLength(255)]
        public string GroupName { get; set; }

        public int External { get; set; }
    }
}
