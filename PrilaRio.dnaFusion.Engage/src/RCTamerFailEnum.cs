/*
 * Options serialized through EnumMember as asIs and sec rather than as the names AsIs and Secure.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum RCTamerFailEnum
  {
    [EnumMember(Value = ("asIs"))]
    AsIs,
    [EnumMember(Value = ("sec"))]
    Secure
  }
}
