/*
 * Lock operation modes whose JSON text comes from EnumMember values such as 200 or 410ip.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum LockOperationModeEnum
  {
    /// <summary>
    /// Members carry a leading underscore because a C# identifier cannot start with a digit or be
    /// the keyword null; EnumMember restores the plain text.
    /// </summary>
    [EnumMember(Value = ("null"))]
    _null,

    [EnumMember(Value = ("200"))]
    _200,

    [EnumMember(Value = ("210"))]
    _210,

    [EnumMember(Value = ("310"))]
    _310,
    [EnumMember(Value = ("410rsi"))]
    _410rsi,

    [EnumMember(Value = ("410ip"))]
    _410ip
  }
}
