/*
 * APM type codes fixed at 14 through 19; JSON still carries the names, not these numbers.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum RsiApmTypeEnum
  {
    NDE = 14,
    ADE = 15,
    BE467_FE410 = 16,
    LE = 17,
    RMRU = 18,
    NDEB = 19
  }
}
