/*
 * Standby LED colours; StringEnumConverter emits the lowercase EnumMember text, so Off becomes off
 * and Amber becomes amber.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum LedStandByColorEnum
  {
    [EnumMember(Value = ("off"))]
    Off,
    [EnumMember(Value = ("red"))]
    Red,
    [EnumMember(Value = ("green"))]
    Green,
    [EnumMember(Value = ("amber"))]
    Amber
  }
}
