/*
 * MAC address types; _public is written as public through EnumMember, because public is a C#
 * keyword.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum MacTypeEnum
  {
    [EnumMember(Value = ("public"))]
    _public,
    random
  }
}
