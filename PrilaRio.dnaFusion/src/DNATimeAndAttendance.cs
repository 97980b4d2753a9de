/*
 * Entity Framework entity mapped by [Table] to the DNATimeAndAttendance table, recording one card
 * read with its packed address, card number, read time, reader type and notes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace PrilaRio.dnaFusion
{
    [Table("DNATimeAndAttendance")]
    public class DNATimeAndAttendance
    {

#pragma warning disable 1591   
        [Column(TypeName = "numeric")]
        public decimal PackedAddress { get; set; }

        [Column(TypeName = "numeric")]
        public decimal CardNumber { get; set; }

        public DateTime CardReadTime { get; set; }

        public int ReaderType { get; set; }

        [StringLength(500)]
        public string TANotes { get; set; }

        /// <summary>
        /// UniqueKey is the single int primary key, so by default EF expects the database to
        /// generate it on insert.
        /// </summary>
        [Key]
        public int UniqueKey { get; set; }
#pragma warning restore 1591   
    }
}
