/*
 * Holds a firmware download location and its version text.
 */
using System;

namespace PrilaRio.dnaFusion.Engage {

	public class FirmwareFile {
		public string Url{ get; set; }
		public string Version{ get; set; }
	}
}
