/*
 * Reported lock states, written to and read from JSON using these abbreviated member names
 * unchanged.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum LockStateStatusEnum
  {
    sec,
    pass,
    momUnlck,
    frznSec,
    frznPass,
    dne,
    dvcFault,
    prvcySecd,
    hotRstrct
  }
}
