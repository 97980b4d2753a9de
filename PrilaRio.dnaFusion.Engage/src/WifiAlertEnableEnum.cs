/*
 * Wi-Fi alert setting, serialized as the single letters T, F or S.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum WifiAlertEnableEnum
  {
    T,
    F,
    S
  }
}
