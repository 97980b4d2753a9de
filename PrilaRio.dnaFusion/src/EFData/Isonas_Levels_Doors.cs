/*
 * Maps one row of Isonas.Levels.Doors with a database-assigned UniqueKey. No foreign key or
 * navigation property is declared, so LevelKey, DoorSite and DoorId can only be joined in queries.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PrilaRio.dnaFusion.EFData
{
    [Table("[Isonas.Levels.Doors]")]
    public class Isonas_Levels_Doors
    {
        [Key]
        public int UniqueKey { get; set; }
        public int LevelKey { get; set; }
        public int DoorSite { get; set; }
        public int DoorId { get; set; }
        public int TimeZoneId { get; set; }


    }

}
