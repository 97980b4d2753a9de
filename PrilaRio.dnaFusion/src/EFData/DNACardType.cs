/*
 * Lookup row for a card type with a short ID, a description, a system type and creation and change
 * dates. ID is the key by naming convention.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion.EFData
{
    public class DNACardType
    {

        public short ID { get; set; }
        [StringLength(50)]
        public string Description { get; set; }
        public int SystemType { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// LastChangeDate is nullable, unlike CreateDate, so a type that was never changed can
        /// leave it null.
        /// </summary>
        public Nullable<DateTime> LastChangeDate { get; set; }

    }

}
