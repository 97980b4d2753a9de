/*
 * Output point trigger sources, written to JSON as the abbreviated EnumMember codes.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum OutputPointSourceEnum
  {
    /// <summary>
    /// Values are distinct powers of two from 1 to 64, so each source takes its own bit; no member
    /// is 0, and an unset field holds a value that matches no member.
    /// </summary>
    [EnumMember(Value = "mirrorRly")]
    MirrorRelay = 1,

    [EnumMember(Value = "rex")]
    Rex = 2,

    [EnumMember(Value = "auxIn")]
    AuxIn = 4,

    [EnumMember(Value = "auxCred")]
    AuxCredential = 8,

    [EnumMember(Value = "tamper")]
    Tamper = 16,

    [EnumMember(Value = "frcdDoor")]
    ForcedDoor = 32,

    [EnumMember(Value = "prppdDoor")]
    ProppedDoor = 64
  }
}
