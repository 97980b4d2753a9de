/*
 * Offline configuration options, serialized to JSON as their abbreviated member names.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum IpbOfflineConfig
  {
    disbld,
    lckUnlk,
    dsbRdr
  }
}
