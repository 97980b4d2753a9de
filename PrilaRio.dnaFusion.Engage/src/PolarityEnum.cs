/*
 * Signal polarity; Low and High are written as lowercase low and high in JSON.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum PolarityEnum
  {
    [EnumMember(Value = "low")]
    Low,
    [EnumMember(Value = "high")]
    High
  }
}
