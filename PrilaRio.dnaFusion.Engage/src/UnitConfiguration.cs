/*
 * Holds lock settings mapped to and from JSON with Json.NET. Each attribute fixes a property's
 * wire form: model, type, battery and failsafe enums by name, lock mode through
 * LockOperationModeConverter, and timestamps through DateFormatConverter or
 * DateTimeFormatConverter. DeviceModelTypeEnum lists model codes with fixed numeric values.
 */
using System;
using Newtonsoft.Json;
using PrilaRio.dnaFusion.Engage.Serialization;

namespace PrilaRio.dnaFusion.Engage
{
	public class LockParameters
	{
		public string Nm { get; set; }

		[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public DeviceModelEnum Mdl { get; set; }

		[JsonConverter(typeof(LockOperationModeConverter))]
		public LockOperationModeEnum lckMode { get; set; }
		
		public string lckSn { get; set; }
		
		public string mainSn { get; set; }
		
		/// <summary>
		/// The only DateTime here that uses DateFormatConverter; every other timestamp uses
		/// DateTimeFormatConverter, so swapping converters changes that field's JSON text.
		/// </summary>
		[JsonConverter(typeof(DateFormatConverter))]
		public DateTime mgrDt { get; set; }
		
		public uint daysInUse { get; set; }
		
		[JsonConverter(typeof(DateTimeFormatConverter))]
		public DateTime wtyAct { get; set; }
		
		public string hwVer { get; set; }
		
		[JsonConverter(typeof(DateTimeFormatConverter))]
		public DateTime rtcTime { get; set; }

		[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public LockTypeEnum type { get; set; }
		
		/// <summary>
		/// Byte fields accept only 0 to 255 from JSON, and a larger number fails deserialization.
		/// </summary>
		public byte relock { get; set; }
		
		public byte doorProp { get; set; }

		/// <summary>
		/// Flags are written in two different boolean spellings (BoolTorFCvt and
		/// its 1-or-0 counterpart BoolAs1or0Converter), and each field must keep the spelling its
		/// attribute sets.
		/// </summary>
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool doorPropEn { get; set; }
		
		public byte ada { get; set; }

		[JsonConverter(typeof(BoolAs1or0Converter))]
		public bool firstManIn { get; set; }

		[JsonConverter(typeof(BoolAs1or0Converter))]
		public bool dneEn { get; set; }

		[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public BatteryFailStateEnum battFail { get; set; }

		[JsonConverter(typeof(BoolAs1or0Converter))]
		public bool dstEnable { get; set; }
		
		public string dstStart { get; set; }
		
		public string dstEnd { get; set; }

		[JsonConverter(typeof(DateTimeFormatConverter))]
		public DateTime dbDwnLdTm { get; set; }
		
		public string fwUrl { get; set; }
		
		[JsonConverter(typeof(DateTimeFormatConverter))]
		public DateTime fwDwnldTm { get; set; }
		
		[JsonConverter(typeof(DateTimeFormatConverter))]
		public DateTime fwImplTm { get; set; }
		
		public string nxtDbVerTS { get; set; }

		[JsonConverter(typeof(BoolTorFCvt))]
		public bool wifiAlertEn { get; set; }
		
		public string[] wifiAlertSel { get; set; }

		[JsonConverter(typeof(BoolTorFCvt))]
		public bool blinkIntLed { get; set; }

		[JsonConverter(typeof(BoolTorFCvt))]
		public bool ipbAuditEnable { get; set; }
		
		/// <summary>
		/// UInt16 holds 0 to 65535. EdgeDeviceLockParameters.lockId is an int, so copying from it
		/// needs a range check.
		/// </summary>
		public UInt16 lockId { get; set; }

		[JsonConverter(typeof(BoolTorFCvt))]
		public bool dpsEn { get; set; }

		/// <summary>
		/// With no converter, Json.NET writes this enum as its number, while the other enums in
		/// this class are written by name.
		/// </summary>
		public DatabaseUpdateStatusEnum dbUpdateStatus { get; set; }
		
		public byte pinLength { get; set; }

		[JsonConverter(typeof(BoolTorFCvt))]
		public bool pinEn { get; set; }

		[JsonConverter(typeof(BoolTorFCvt))]
		public bool immRelockEn { get; set; }

		[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public CommFailsafeModeEnum gatewayCommFail { get; set; }
	}	

	/// <summary>
	/// Explicit values keep each stored number's meaning if members are reordered. UniqueModel can
	/// return nde, ndeb, control and le, which match members here, but also gwe, lebmb, rm and ru,
	/// which have no member.
	/// </summary>
	public enum DeviceModelTypeEnum
	{
		nde = 0,
		ndeb = 1,
		control = 2,
		controlb = 3,
		le = 4,
		leb = 5,
		cte = 6,
		rmru = 7
	}
}
