/*
 * Standby LED behaviour, serialized through the EnumMember values as lowercase solid or flash.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum LedStandByStateEnum
  {
    [EnumMember(Value = ("solid"))]
    Solid,
    [EnumMember(Value = ("flash"))]
    Flash
  }
}
