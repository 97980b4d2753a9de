/*
 * Records an install as an ID, an optional date and a version string of up to 20 characters.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace PrilaRio.dnaFusion.EFData
{
    public class DNAInstall
    {

        /// <summary>
        /// ID is the key by naming convention, and as a single int key the database generates it.
        /// </summary>
        public int ID { get; set; }
        public Nullable<DateTime> InstallDate { get; set; }
        [StringLength(20)]
        public string InstallVersion { get; set; }

    }

}
