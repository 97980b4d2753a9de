/*
 * Site creation progress states with explicit values 0 to 3; JSON still carries the member names.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage.Status
{
  [JsonConverter(typeof(StringEnumConverter))]
  public enum SiteCreationStatus
  {
    alSiteCreationUnknown = 0,
    alSiteCreationFailed = 1,
    alSiteCreationStarted = 2,
    alSiteCreationFinished = 3
  }
}
