/*
 * Wi-Fi security types serialized by name, except none, whose EnumMember value is empty text.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum WifiSecurityEnum
  {
    [EnumMember(Value = "")]
    none,
    prsnl,
    entrprs,
    open,
    wep
  }
}
