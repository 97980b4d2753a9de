/*
 * Tamper sensitivity levels; Medium is written as med, while Low and High become low and high.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum TamperSensitivityEnum
  {
    [EnumMember(Value = ("low"))]
    Low,
    [EnumMember(Value = ("med"))]
    Medium,
    [EnumMember(Value = ("high"))]
    High
  }
}
