/*
 * Pairs a BaseClass string with a list of Extension entries, sent under the key ext.
 */
using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Engage
{
    public class DeviceProfile
    {
        public string BaseClass { get; set; }
        public List<Extension> ext { get; set; }
    }
}
