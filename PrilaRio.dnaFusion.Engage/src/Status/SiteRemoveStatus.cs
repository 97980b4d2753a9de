/*
 * Site removal states, serialized by name: RemoveFailed, RemoveOperators, RemoveDevices and
 * RemoveFinished.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage.Status
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum SiteRemoveStatus
  {
    RemoveFailed,
    RemoveOperators,
    RemoveDevices,
    RemoveFinished,
  }
}
