/*
 * Online configuration options; the member names disbld and lckUnlk are the JSON strings.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum IpbOnlineConfigEnum
  {
    disbld,
    lckUnlk
  }
}
