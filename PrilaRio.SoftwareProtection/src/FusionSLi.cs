/*
 * License subclass for a second product, giving its display name and a license folder beneath the
 * machine-wide application data directory.
 */
using System;
using System.IO;

namespace PrilaRio.SoftwareProtection
{
    [Signature("FUSLI")]
    public class FusionSLi : License
    {
        public FusionSLi() {}

        public override String InstallationDirectory
        {
            get
            {
                // The path is built anew on each read and is shared by all users.
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                                                     @"PrilaRio, Inc\Fusion SLi\License");
            }
            
        }
        public override String ProductName { get { return "Fusion SLi"; } }
    }
}
