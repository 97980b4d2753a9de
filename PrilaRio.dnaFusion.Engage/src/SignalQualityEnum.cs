/*
 * Signal quality levels Low, Med, High and Unknown, serialized by name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum SignalQualityEnum
  {
    Low,
    Med,
    High,
    Unknown
  }
}
