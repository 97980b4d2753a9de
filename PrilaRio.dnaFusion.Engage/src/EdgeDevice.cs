/*
 * Models a nested device document: the container wraps one EdgeDevice, which pairs a linkId with a
 * config object. Each config property is a section class, and most use default Json.NET mapping
 * with no converters or null rules.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Engage
{
	public class EdgeDeviceContainer
	{
		public EdgeDevice edgeDevice { get; set; }
	}

	public class EdgeDevice
	{
		public string linkId { get; set; }
		public EdgeDeviceConfig config { get; set; }
	}

	public class EdgeDeviceConfig
	{
		/// <summary>
		/// Same element types and keys as ConfigurationBlock's gpi and gpo.
		/// </summary>
		public List<RcInputPoint> gpi { get; set; }
		public List<RcOutputPoint> gpo { get; set; }
		public EdgeDeviceEthConfig ethConfig { get; set; }
		public EdgeDeviceip4Interfaces ipv4Interfaces { get; set; }

		public batteryConfig battv { get; set; }
		public EdgeDeviceFirmware fwVer { get; set; }
		public EdgeDeviceLockParameters lockPrmtrs { get; set; }
		public EngageDeviceLineVoltage lineV { get; set; }
		public EdgeDeviceReaderParameters rdrPrmtrs { get; set; }
		public DeviceProfile dvcProfile { get; set; }
		public WifiSettings wifiStngs { get; set; }
		/// <summary>
		/// Holds main and li as unchecked strings, unlike BatteryVoltages, whose setters reject
		/// malformed values.
		/// </summary>
		public class batteryConfig
		{
			public string main { get; set; }
			public string li { get; set; }
		}
		public class EngageDeviceLineVoltage
		{
			public string main { get; set; }
			public string power { get; set; }
		}
	}

	public class EdgeDeviceFirmware
	{
		/// <summary>
		/// lock is a C# keyword, so the property is named lockfw and mapped back to the key lock.
		/// </summary>
		[JsonProperty("lock")]
		public string lockfw { get; set; }
		public string main { get; set; }
        public string mainBl { get; set; }
        public string credRdr { get; set; }
		public string credRdrBl { get; set; }


		public string rdrMain { get; set; }
		public string rdrMainBl { get; set; }

		public string ble { get; set; }
		public string wifi { get; set; }

		public string macAdr { get; set; }

		public string recoveryFwVer { get; set; }

		public string ethernet { get; set; }
        public string ethernetBl { get; set; }

        public string ethernetMacAdr { get; set; }
    }
}
