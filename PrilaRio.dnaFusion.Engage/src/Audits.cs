/*
 * Holds one audit entry for JSON; _event maps to the key event, which is a C# keyword, and a null
 * auditId is left out.
 */
using Newtonsoft.Json;
using System;

namespace PrilaRio.dnaFusion.Engage
{
    public class Audits
	{
		[JsonProperty("event")]
		public string _event { get; set; }
		
		[JsonConverter(typeof(DateTimeFormatConverter))]
		public DateTime time { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public int? auditId { get; set; }		
		public string nxtDbVerTS { get; set; }
	}
}
