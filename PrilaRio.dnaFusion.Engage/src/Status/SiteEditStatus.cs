/*
 * Outcomes of a site edit, serialized by member name through StringEnumConverter.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage.Status
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum SiteEditStatus
  {
    EditFailed,
    EditOperatorFailed,
    EditFinished,
  }
}
