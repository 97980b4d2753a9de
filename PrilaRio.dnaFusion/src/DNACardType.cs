/*
 * Entity for one card type row: a 16-bit ID, a description capped at 50 characters, an integer
 * system type, a required creation time and an optional last-change time.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion
{
    public class DNACardType
    {
        public Int16 ID { get; set; }
        [StringLength(50)]
        public string Description { get; set; }
        public int SystemType { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime? LastChangeDate { get; set; }
    }
}
