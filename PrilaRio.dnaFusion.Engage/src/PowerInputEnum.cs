/*
 * Power input sources; poe_plus is written as poe+ because a plus sign cannot appear in a C#
 * identifier.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum PowerInputEnum
  {
    [EnumMember(Value = ("poe"))]
    poe,
    [EnumMember(Value = ("poe+"))]
    poe_plus,
    [EnumMember(Value = ("line"))]
    line
  }
}
