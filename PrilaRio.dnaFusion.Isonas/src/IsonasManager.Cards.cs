using System;
using System.Linq;
using System.Threading.Tasks;

namespace PrilaRio.dnaFusion.Isonas
{
    public partial class IsonasManager
    {
        private DateTime _lastActivationSync = DateTime.Now;

        /// <summary>
        /// Credentials whose start or stop date passed since the last run are brought up to date
        /// on every connected door: downloaded where they now have access, deleted where not.
        /// </summary>
        private async Task ProcessActivationsAndDeactivations()
        {
            var since = _lastActivationSync;
            var now = DateTime.Now;
            _lastActivationSync = now;
            await Task.Run(() =>
            {
                using (var context = DNAFusion.DbContext())
                {
                    var keycardIds = context.Keycards.Where(k => (k.StartDate > since && k.StartDate <= now) ||
                                                                 (k.StopDate > since && k.StopDate <= now))
                        .Select(k => k.KeyCardID).ToList();
                    Log.WriteLine($"Card Sync: {keycardIds.Count} credentials activated or deactivated since {since:G}");
                    if (keycardIds.Count == 0)
                    {
                        return;
                    }

                    foreach (var controller in _controllers.Values.Where(c => c.ConnectionContext != null))
                    {
                        var controllerData = context.Isonas_Controller.FirstOrDefault(c => c.ID == controller.UniqueKey);
                        if (controllerData != null)
                        {
                            controller.ConnectionContext?.QueueCardUpdates(context, controllerData, keycardIds);
                        }
                    }
                }
            });
        }
    }
}
