/*
 * Input point kinds, serialized through StringEnumConverter using the short EnumMember codes rex,
 * auxIn and dps.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum InputPointTypeEnum
  {
    [EnumMember(Value = "rex")]
    Rex,

    [EnumMember(Value = "auxIn")]
    AuxIn,

    [EnumMember(Value = "dps")]
    DoorPositionSwitch
  }
}
