/*
 * Holds reader settings mapped to and from JSON with Json.NET. Each property's attribute fixes its
 * JSON form: flags go through BoolTorFCvt, sensitivity is written by enum name, and the
 * manufacture date, PIV configuration and iClass format use their own converters. Properties
 * without an attribute use Json.NET's default handling for their type.
 */
using Newtonsoft.Json;

using System;

namespace PrilaRio.dnaFusion.Engage
{
	public class ReaderParameters
	{
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool bprEn { get; set; }

		[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public ReaderSensitivityEnum rdrSense { get; set; }

		/// <summary>
		/// Unsigned, so a negative number in the JSON fails deserialization instead of being
		/// stored.
		/// </summary>
		public uint daysInUse { get; set; }
		
		public string crSn { get; set; }
		
		public string hwVer { get; set; }

		[JsonConverter(typeof(DateFormatConverter))]
		public DateTime mfgDt { get; set; }

		[JsonConverter(typeof(BoolTorFCvt))]
		public bool configCrdPrsntd { get; set; }

		[JsonConverter(typeof(BoolTorFCvt))]
		public bool proxConfHID { get; set; }

		[JsonConverter(typeof(BoolTorFCvt))]
		public bool proxConfGECASI { get; set; }

		[JsonConverter(typeof(BoolTorFCvt))]
		public bool proxConfGE4001 { get; set; }

		[JsonConverter(typeof(BoolTorFCvt))]
		public bool proxConfGE4002 { get; set; }

		[JsonConverter(typeof(BoolTorFCvt))]
		public bool proxConfAWID { get; set; }
		
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool uid14443 { get; set; }
		
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool mi14443 { get; set; }
		
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool mip14443 { get; set; }

		[JsonConverter(typeof(BoolTorFCvt))]
		public bool noc14443 { get; set; }

		[JsonConverter(typeof(BoolTorFCvt))]
		public bool iCls15693 { get; set; }

		[JsonConverter(typeof(BoolTorFCvt))]
		public bool uid15693 { get; set; }

		[JsonConverter(typeof(BoolTorFCvt))]
		public bool iClsUID40b { get; set; }

		[JsonConverter(typeof(PIVConfigConverter))]
		public PIVConfigEnum pivCnfg { get; set; }

		[JsonConverter(typeof(ClassFormatConverter))]
		public ClassFormatEnum iClsFrmt { get; set; }

		[JsonConverter(typeof(BoolTorFCvt))]
		public bool magtrk1 { get; set; }
		
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool magtrk2 { get; set; }
		
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool magtrk3 { get; set; }

		[JsonConverter(typeof(BoolTorFCvt))]
		public bool magLwPwrEn { get; set; }
		
		/// <summary>
		/// Byte fields accept only 0 to 255 from JSON, and a larger number fails deserialization.
		/// </summary>
		public byte bckLghtTmOut { get; set; }
		
		[JsonProperty(ItemConverterType = typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public KeyboardOutputFormatEnum keyboardOutput { get; set; }
		
		public byte kpFclCode { get; set; }
		
		public byte kpBuffCache { get; set; }
		
		public byte keystrokeTO { get; set; }
		
		[JsonConverter(typeof(BoolTorFCvt))]
		public bool customKeyPrsntd { get; set; }

		/// <summary>
		/// Json.NET builds instances through this constructor before setting properties, so any key
		/// missing from the JSON leaves its default value: false, zero, null or DateTime.MinValue.
		/// </summary>
		public ReaderParameters() { }
	}
	
	/// <summary>
	/// With its single member set to 0, an unset BaseTypeEnum value is rmru.
	/// </summary>
	public enum BaseTypeEnum
	{
		rmru = 0
	}
}
