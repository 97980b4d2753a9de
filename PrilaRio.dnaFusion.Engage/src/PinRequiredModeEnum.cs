/*
 * PIN-required modes, serialized by member name as disbld, GrnRedNoBeep or GrnRedBeep2.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum PinRequiredModeEnum
  {
    disbld,
    GrnRedNoBeep,
    GrnRedBeep2
  }
}
