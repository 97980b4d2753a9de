using System.Collections.Concurrent;
using System.Windows.Controls;
using PrilaRio.dnaFusion.EFData;
using PrilaRio.dnaFusion.Isonas.Logic;

namespace PrilaRio.dnaFusion.Isonas
{
	/// <summary>
	/// Whether a discovered reader is new or an update to a known one.
	/// </summary>
	public enum DiscoveryAction
	{
		Add = 0,
		Update
	}

	public delegate void ControllerConfigurationChanged(object sender, DiscoveredReaderArgs args);
}
