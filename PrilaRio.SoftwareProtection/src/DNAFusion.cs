/*
 * License subclass for one product, supplying a display name and a license folder under the
 * machine-wide application data directory.
 */
using System;
using System.IO;

namespace PrilaRio.SoftwareProtection
{
    [Signature("FULIC")]
    public class DNAFusion : License
    {
        public DNAFusion() {}

        public override String InstallationDirectory
        { 
            get
            {
                // The path is rebuilt on each read and is shared by all users rather than
                // per-user.
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                                                     @"PrilaRio, Inc\DNAFusion\License");
            }
            
        }
        public override String ProductName { get { return "DNA Fusion"; } }
    }
}
