/*
 * License subclass for a third product, supplying its display name and a license folder under the
 * machine-wide application data directory.
 */
using System;
using System.IO;

namespace PrilaRio.SoftwareProtection
{
    [Signature("INCPT")]
    public class Intercept : License
    {
        public Intercept() {}

        public override String InstallationDirectory
        {
            get
            {
                // The path is recomputed on every read.
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                                                     @"PrilaRio, Inc\Intercept\License");
            }           
        }
        public override String ProductName { get { return "Intercept"; } }
    }
}
