/*
 * Holds the state reported for one discovered reader, and passes it to handlers of the
 * ControllerConfigurationChanged delegate inside DiscoveredReaderArgs, tagged as an Add or an
 * Update. The copy constructor takes a field-by-field snapshot, so an event can carry values that
 * later updates to the live record will not touch.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Windows.Controls;
using PrilaRio.dnaFusion.EFData;

namespace PrilaRio.dnaFusion.Isonas
{
	/// <summary>
	/// Whether a discovered reader is new or an update to a known one.
	/// </summary>
	public enum DiscoveryAction
	{
		/// <summary>
		/// Add is pinned to 0 and Update follows as 1, so Update is 1 wherever the action is stored
		/// or compared as a number.
		/// </summary>
		Add = 0,
		Update
	}

	public delegate void ControllerConfigurationChanged(object sender, DiscoveredReaderArgs args);

	/// <summary>
	/// What discovery has learnt of one reader: its F7 identity reply, then its D0 communication
	/// and D1 encryption records. Settings not yet reported are null.
	/// </summary>
	public class DiscoveredReader
	{
		public DiscoveredReader()
		{
		}

		/// <summary>
		/// A copy, so that handlers and change checks do not see later updates of the original.
		/// </summary>
		public DiscoveredReader(DiscoveredReader other)
		{
			IpControllerAddress = other.IpControllerAddress;
			MacAddress = other.MacAddress;
			// The byte array is copied into a new array, so editing either record's MAC bytes
			// leaves the other alone; a null array stays null. The IPAddress properties share
			// their objects with the original instead.
			MacAddressBytes = other.MacAddressBytes?.ToArray();
			IsonasControllerType = other.IsonasControllerType;
			SubnetMask = other.SubnetMask;
			GatewayAddress = other.GatewayAddress;
			IpHostAddress = other.IpHostAddress;
			DnsAddress = other.DnsAddress;
			FirmwareVersion = other.FirmwareVersion;
			ActiveDoors = other.ActiveDoors;
			LineInterfaceMode = other.LineInterfaceMode;
			PortSpeed = other.PortSpeed;
			KeepAlive = other.KeepAlive;
			IsClient = other.IsClient;
			IsDHCP = other.IsDHCP;
			KillPicDays = other.KillPicDays;
			ServerPort = other.ServerPort;
			ClientPort = other.ClientPort;
			Timeout = other.Timeout;
			ConnectTimeout = other.ConnectTimeout;
			HasKeypad = other.HasKeypad;
			KeypadBacklightDisabled = other.KeypadBacklightDisabled;
			AcceptFirstKeypress = other.AcceptFirstKeypress;
			KeypadBacklightAlwaysOn = other.KeypadBacklightAlwaysOn;
			KeypadBacklightTimeout = other.KeypadBacklightTimeout;
			EncryptionEnabled = other.EncryptionEnabled;
			EncryptionKey = other.EncryptionKey;
		}

		public IPAddress IpControllerAddress { get; set; }
		/// <summary>
		/// MacAddress and FirmwareVersion start as empty strings rather than null, while
		/// EncryptionKey starts as null.
		/// </summary>
		public string MacAddress { get; set; } = "";
		public byte[] MacAddressBytes { get; set; }
		public IsonasDeviceType IsonasControllerType { get; set; }
		public IPAddress SubnetMask { get; set; }
		public IPAddress GatewayAddress { get; set; }
		public IPAddress IpHostAddress { get; set; }
		public IPAddress DnsAddress { get; set; }
		public string FirmwareVersion { get; set; } = "";
		public byte ActiveDoors { get; set; }
		public byte LineInterfaceMode { get; set; }
		public byte PortSpeed { get; set; }
		public byte KeepAlive { get; set; }
		/// <summary>
		/// Only the nullable flags can show "not yet reported"; the byte, int and plain bool
		/// settings default to 0 or false, which looks the same as a real reported zero or false.
		/// </summary>
		public bool? IsClient { get; set; }
		public bool? IsDHCP { get; set; }
		public byte KillPicDays { get; set; }
		public int ServerPort { get; set; }
		public int ClientPort { get; set; }
		public int Timeout { get; set; }
		public int ConnectTimeout { get; set; }
		public bool HasKeypad { get; set; }
		public bool KeypadBacklightDisabled { get; set; }
		public bool AcceptFirstKeypress { get; set; }
		public bool KeypadBacklightAlwaysOn { get; set; }
		public int KeypadBacklightTimeout { get; set; }
		public bool? EncryptionEnabled { get; set; }
		public string EncryptionKey { get; set; }
	}

	public class DiscoveredReaderArgs : EventArgs
	{
		/// <summary>
		/// The record handed to handlers, paired with RecordAction to say whether the reader is new
		/// or already known.
		/// </summary>
		public DiscoveredReader ReaderRecord { get; set; }
		public DiscoveryAction RecordAction { get; set; }
	}
}
