/*
 * PIV reader configurations; each member's JSON text is its EnumMember value, which for every
 * member except disbld is the member name without its leading underscore.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum PIVConfigEnum
  {
    /// <summary>
    /// disbld has no underscore, so its JSON text is the same as its name.
    /// </summary>
    [EnumMember(Value = "disbld")]
    disbld,
    /// <summary>
    /// The underscore prefix exists because these names begin with digits, which a C# identifier
    /// cannot do; declaration order fixes the underlying values, with disbld at 0.
    /// </summary>
    [EnumMember(Value = ("75bPIV"))]
    _75bPIV,

    [EnumMember(Value = ("58bTWIC_CAC"))]
    _58bTWIC_CAC,

    [EnumMember(Value = ("14443PIV200b"))]
    _14443PIV200b,

    [EnumMember(Value = ("64bBCD_TWIC"))]
    _64bBCD_TWIC,

    [EnumMember(Value = ("83bTWIC_CAC"))]
    _83bTWIC_CAC,

    [EnumMember(Value = ("66bTWIC_CAC"))]
    _66bTWIC_CAC,

    [EnumMember(Value = ("64bTWIC"))]
    _64bTWIC,

    [EnumMember(Value = ("91bTWIC_CAC"))]
    _91bTWIC_CAC,

    [EnumMember(Value = ("40bBCD"))]
    _40bBCD,

    [EnumMember(Value = ("40bRevBCD"))]
    _40bRevBCD,

    [EnumMember(Value = ("64bBCD"))]
    _64bBCD,

    [EnumMember(Value = ("64bRevBCD"))]
    _64bRevBCD,

    [EnumMember(Value = ("128bBCD"))]
    _128bBCD,

    [EnumMember(Value = ("128bRevBCD"))]
    _128bRevBCD,

    [EnumMember(Value = ("58bAMAG"))]
    _58bAMAG
  }
}
