using System;
using System.Linq;
using AxisA1001.Communication;

namespace PrilaRio.dnaFusion
{
    public partial class DNASendEvent
    {
        /// <summary>
        /// Controller must not be null. HostMacro is read from the stored row whose UniqueKey
        /// matches the controller. With no such row it stays 0 rather than failing. Each call opens
        /// and disposes its own database context.
        /// </summary>
        public DNASendEvent(IAxisController controller) : this()
        {
            if (controller == null)
            {
                throw new ArgumentNullException("controller");
            }
            int hostMacroRaw = 0;
            using (var context = DNAFusion.DbContext()) {
               // Only UniqueKey and HostMacro are projected. FirstOrDefault yields null when no
               // row matches.
               var config =
                              context.dboAxisControllers.Select(p => new { p.UniqueKey, p.HostMacro })
                              .FirstOrDefault(p => p.UniqueKey == controller.UniqueKey);
               if (config != null) {
                  hostMacroRaw = config.HostMacro;
               }
            }
            this.Controller = controller.UniqueKey.ToString();
            HostMacro = hostMacroRaw;
        }
    }
}
