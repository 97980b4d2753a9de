/*
 * Maps one row of the DNAHardwareControl table for a command queued for hardware. It names the
 * site, SSP, station and command, holds up to nine integer variables and a string payload, and
 * keeps request, send and status bookkeeping.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion
{
    [Table("DNAHardwareControl")]
    public class DNAHardwareControl
    {
        [Key]
        public int HardwareControlID { get; set; }
        public int DNASite { get; set; }
        public int DNASSP { get; set; }
        public int CommandOrder { get; set; }
        public int DNACommand { get; set; }
        public int DNAStation { get; set; }
        /// <summary>
        /// All nine variable columns are non-nullable ints, so slots that are not used still hold a
        /// value, 0 on a new instance.
        /// </summary>
        public int VariableQty { get; set; }
        public int DNAVariable1 { get; set; }
        public int DNAVariable2 { get; set; }
        public int DNAVariable3 { get; set; }
        public int DNAVariable4 { get; set; }
        public int DNAVariable5 { get; set; }
        public int DNAVariable6 { get; set; }
        public int DNAVariable7 { get; set; }
        public int DNAVariable8 { get; set; }
        public int DNAVariable9 { get; set; }

        /// <summary>
        /// Required rejects a null payload during validation, and StringLength caps it at 1000
        /// characters.
        /// </summary>
        [Required]
        [StringLength(1000)]
        public string DNAStringData { get; set; }

        public DateTime DateSent { get; set; }
        public DateTime DateRequested { get; set; }

        [Required]
        [StringLength(255)]
        public string RequestedBy { get; set; }
        public int DNAStatus { get; set; }

        [StringLength(500)]
        public string AuditText { get; set; }
        public int? DataSent { get; set; }

        [Column(TypeName = "numeric")]
        public decimal? KeyNumber { get; set; }
    }
}
