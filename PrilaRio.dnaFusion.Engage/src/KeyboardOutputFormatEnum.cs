/*
 * Keyboard output formats serialized by name; dsbld is 0, so each formatN member's underlying
 * value is N.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum KeyboardOutputFormatEnum
  {
    dsbld,
    format1,
    format2,
    format3,
    format4,
    format5,
    format6,
    format7,
    format8,
    format9,
    format10,
    format11,
    format12
  }
}
