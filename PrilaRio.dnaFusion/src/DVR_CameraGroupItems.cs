/*
 * Entity Framework entity linking an optional GroupID to an optional CameraID, one row per integer
 * Index key.
 */
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion
{
    public class DVR_CameraGroupItems
    {

#pragma warning disable 1591   
        [Key]
        public int Index { get; set; }

        public int? GroupID { get; set; }

        public int? CameraID { get; set; }
#pragma warning restore 1591   
    }
}
