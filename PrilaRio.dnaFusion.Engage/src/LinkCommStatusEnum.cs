/*
 * Link communication states, carried in JSON as the member names disconnected, connected and
 * advertising.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum LinkCommStatusEnum
  {
    disconnected,
    connected,
    advertising
  }
}
