/*
 * Separates controller status from lockset status; serialized by member name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum StatusClassEnum
  {
    Controller,
    Lockset
  }
}
