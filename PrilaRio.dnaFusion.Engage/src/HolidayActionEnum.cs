/*
 * Holiday actions, serialized to JSON as the literal member names pass, sec and rstrctSec.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PrilaRio.dnaFusion.Engage
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum HolidayActionEnum
    {
        pass,
        sec,
        rstrctSec
    }
}
