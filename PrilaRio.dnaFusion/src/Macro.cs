/*
 * Maps rows of the Macros table. Rows can share a MacroLink and are told apart by CommandNumber,
 * and each row holds an action type, ten integer parameters and a text field of up to 255
 * characters.
 */
namespace PrilaRio.dnaFusion
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("Macros")]
    public class Macro
    {
        /// <summary>
        /// MacroLink and CommandNumber form the composite key in that order, so Find(7, 3) returns
        /// the row with MacroLink 7 and CommandNumber 3. The caller assigns both, and saving a
        /// repeated pair fails.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int MacroLink { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int CommandNumber { get; set; }

        public Nullable<int> ProcedureNo { get; set; }

        public Nullable<int> ActionType { get; set; }

        public Nullable<int> ActionParm1 { get; set; }

        public Nullable<int> ActionParm2 { get; set; }

        public Nullable<int> ActionParm3 { get; set; }

        public Nullable<int> ActionParm4 { get; set; }

        public Nullable<int> ActionParm5 { get; set; }

        public Nullable<int> ActionParm6 { get; set; }

        public Nullable<int> ActionParm7 { get; set; }

        public Nullable<int> ActionParm8 { get; set; }

        public Nullable<int> ActionParm9 { get; set; }

        public Nullable<int> ActionParm10 { get; set; }

        [StringLength(255)]
        public string ActionData { get; set; }
    }
}
