/*
 * Concrete license whose SignatureAttribute gives License.Signature() its value and whose files
 * live under the machine-wide common application data folder.
 */
using System;
using System.ComponentModel;
using System.IO;

namespace PrilaRio.SoftwareProtection
{
    [Signature("WPLIC")]
    public class WayPoint : License
    {
        public override string InstallationDirectory
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"Northwind Security\WayPoint\License"); }
        }

        public override string ProductName
        {
            get { return "WayPoint"; }
        }
    }
}
