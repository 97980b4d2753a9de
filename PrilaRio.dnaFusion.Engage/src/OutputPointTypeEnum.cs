/*
 * Output point kinds; MainRelay, TTl1 and TTl2 serialize as mainRly, ttl1 and ttl2.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum OutputPointTypeEnum
  {
    [EnumMember(Value = "mainRly")]
    MainRelay,
    [EnumMember(Value = "ttl1")]
    TTl1,
    [EnumMember(Value = "ttl2")]
    TTl2
  }
}
