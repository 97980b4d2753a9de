/*
 * Reader sensitivity levels, serialized by name as norm, high or max.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum ReaderSensitivityEnum
  {
    norm,
    high,
    max
  }
}
