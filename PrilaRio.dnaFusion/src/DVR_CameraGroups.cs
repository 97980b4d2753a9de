/*
 * Entity Framework entity for a camera group, keyed by integer Index, with a description of up to
 * 50 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace PrilaRio.dnaFusion
{
    public class DVR_CameraGroups
    {

#pragma warning disable 1591   
        [Key]
        public int Index { get; set; }

        [StringLength(50)]
        public string GroupDescription { get; set; }
#pragma warning restore 1591   
    }
}
