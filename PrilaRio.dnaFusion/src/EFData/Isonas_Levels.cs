/*
 * Maps a level row in Isonas.Levels with a database-assigned UniqueKey. ID is a separate column,
 * and no key or unique constraint is declared on it here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    [Table("[Isonas.Levels]")]
    public class Isonas_Levels
    {
        [Key]
        public int UniqueKey { get; set; }
        public int ID { get; set; }

        [StringLength(50)]
        public string Description { get; set; }
        public int DefaultTimeZone { get; set; }
        public DateTime? ValidFrom { get; set; }
        public DateTime? ValidTo { get; set; }


    }

}
