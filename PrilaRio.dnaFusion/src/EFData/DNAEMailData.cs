/*
 * E-mail recipient settings keyed by user name: address, description, message and e-mail masks,
 * time schedule, host type, valid stations and profile name.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
namespace PrilaRio.dnaFusion.EFData
{
    [Table("DNAEMailData")]
    public class DNAEMailData
    {

        /// <summary>
        /// The key is a string, so nothing is generated. The caller supplies EMailUserName of up to
        /// 255 characters, and two rows with the same name clash.
        /// </summary>
        [Key]
        [StringLength(255)]
        public string EMailUserName { get; set; }
        public int CardMessages { get; set; }
        public int TimeSchedule { get; set; }
        public int EMailMask { get; set; }
        [Required]
        [StringLength(255)]
        public string EMailAddress { get; set; }
        [Required]
        [StringLength(255)]
        public string EMailDescription { get; set; }
        public int EMailHostType { get; set; }
        public int ValidStation { get; set; }
        [Required]
        [StringLength(50)]
        public string ProfileName { get; set; }

    }

}
