/*
 * Defines a direct command profile: its title, size, rights mask, valid stations, which of six
 * parameters and four lines it uses, spare text and value slots, and a password flag.
 * DNADirectCommandsCmd rows carry a DirectCommandID as part of their own key.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion.EFData
{
    public class DNADirectCommand
    {

        /// <summary>
        /// DirectCommandID is not generated, so the caller picks each value and it must be unique.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int DirectCommandID { get; set; }
        [Required]
        [StringLength(50)]
        public string ProfileName { get; set; }
        public int ValidStation { get; set; }
        public int DirectCommandSize { get; set; }
        public int RightsMask { get; set; }
        public bool UsesParameter1 { get; set; }
        public bool UsesParameter2 { get; set; }
        public bool UsesParameter3 { get; set; }
        public bool UsesParameter4 { get; set; }
        public bool UsesParameter5 { get; set; }
        public bool UsesParameter6 { get; set; }
        public bool UsesLine1 { get; set; }
        public bool UsesLine2 { get; set; }
        public bool UsesLine3 { get; set; }
        public bool UsesLine4 { get; set; }
        /// <summary>
        /// This and the two spare text properties below are Required, so their columns are non-null
        /// and each holds up to 250 characters.
        /// </summary>
        [Required]
        [StringLength(250)]
        public string DirectComandTitle { get; set; }
        [Required]
        [StringLength(250)]
        public string DirCmdSpareTxt1 { get; set; }
        [Required]
        [StringLength(250)]
        public string DirCmdSpareTxt2 { get; set; }
        public int DirCmdSpareVal1 { get; set; }
        public int DirCmdSpareVal2 { get; set; }
        public int DirCmdSpareVal3 { get; set; }
        public int DirCmdSpareVal4 { get; set; }
        public bool PasswordProtected { get; set; }

    }

}
