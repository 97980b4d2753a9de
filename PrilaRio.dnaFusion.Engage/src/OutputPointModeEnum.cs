/*
 * Output point modes; JSON uses the short codes puls and hold rather than Pulse and Hold.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum OutputPointModeEnum
  {
    [EnumMember(Value = "puls")]
    Pulse,
    [EnumMember(Value = "hold")]
    Hold
  }
}
