/*
 * Lock state commands serialized by member name; declaration order fixes the underlying values,
 * from secure 0 to clrOverride 11.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum LockState
  {
    secure,
    passage,
    momentaryUnlock,
    frozenSecure,
    frozenPassage,
    auxSecure,
    auxPassage,
    auxMomntUnlck,
    mainAuxMomUnlck,
    mainAuxPassage,
    mainAuxSecure,
    clrOverride
  }
}
