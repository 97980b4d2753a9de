/*
 * Weekday codes from Su (0) to Sa (6), plus none (7), serialized by name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum ScheduleDaysEnum
  {
    Su,
    Mo,
    Tu,
    We,
    Th,
    Fr,
    Sa,
    none
  }
}
