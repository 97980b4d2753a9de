/*
 * Authentication factor modes, written to JSON as compact codes.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum TwoFactorAuthMode
  {
    /// <summary>
    /// Each code pairs a factor count with an x2 suffix for the two-card variants; for example,
    /// TwoFactorTwoCards is written as 2fx2.
    /// </summary>
    [EnumMember(Value = ("1f"))]
    SingleFactor,

    [EnumMember(Value = ("2f"))]
    TwoFactor,

    [EnumMember(Value = ("1fx2"))]
    SingleTwoCards,

    [EnumMember(Value = ("2fx2"))]
    TwoFactorTwoCards
  }
}
