/*
 * Host connection types; StringEnumConverter writes each member as its EnumMember text rather than
 * its C# name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace PrilaRio.dnaFusion.Engage
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum HostConnectionTypeEnum
    {
        /// <summary>
        /// Unknown is written as rs485Rsi, and ipServer is written as ipEngage.
        /// </summary>
        [EnumMember(Value = ("rs485Rsi"))]
        Unknown,

        [EnumMember(Value = ("ipEngage"))]
        ipServer,

        [EnumMember(Value = ("ipClient"))]
        ipClient
    }
}
