/*
 * Lookup row for a disabled reason with a short ID, a description, a system type and creation and
 * change dates. ID is the key by naming convention.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion.EFData
{
    public class DisabledReason
    {

        public short ID { get; set; }
        [StringLength(50)]
        public string Description { get; set; }
        public int SystemType { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// LastChangeDate is non-nullable here, unlike in DNACardType, so every row carries a
        /// value.
        /// </summary>
        public DateTime LastChangeDate { get; set; }

    }

}
