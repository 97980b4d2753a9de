/*
 * LED options for a credential read, written to JSON as lowercase none or green.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum LedCredentialReadEnum
  {
    [EnumMember(Value = ("none"))]
    None,
    [EnumMember(Value = ("green"))]
    Green
  }
}
