/*
 * Lock types, serialized as the member names strm, office, apt and prvcy.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum LockTypeEnum
  {
    strm,
    office,
    apt,
    prvcy
  }
}
