/*
 * Maps a row of ExternalSystemDownload keyed by UniqueKey. CreateDate is non-nullable,
 * ProcessedDate and Operation are nullable, and Processed is a separate int column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion {
    [Table("ExternalSystemDownload")]
    public class ExternalSystemDownload {
        [Key]
        public int UniqueKey { get; set; }

        public int SrcSystem { get; set; }

        public int KeycardId { get; set; }

        public DateTime CreateDate { get; set; }

        public DateTime? ProcessedDate { get; set; }

        public int? Operation { get; set; }

        public int GroupId { get; set; }

        public int Processed { get; set; }
    }
}
