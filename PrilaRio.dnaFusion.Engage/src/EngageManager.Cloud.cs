/*
 * Synchronises the local Engage gateway and door tables with the device list the Engage cloud
 * reports for each site in _sites. First it builds a communication object for each stored gateway
 * whose host_protocol is 1 and that is not yet in _gateways. Then, for each site, it fetches the
 * cloud device list and adds controllers and locksets that are missing locally. It also deletes
 * local rows the cloud no longer lists, and refreshes firmware, hardware, battery and name fields
 * from online gateways. Each change is saved at once and announced through SendStatus, and all
 * work shares one database context that lives for the whole method.
 */
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace PrilaRio.dnaFusion.Engage
{
    public partial class EngageManager
    {
        /// <summary>
        /// Only sites already held in _sites are queried. A failure in the first database pass is
        /// rethrown. An ordinary failure while processing one site is only logged, and the next
        /// site is still processed.
        /// </summary>
        async Task RefreshSitesFromEngagePortal()
        {
            // The context is disposed when the method ends, so the entities read and saved in both
            // phases below are tracked by this one instance.
            using var context = DNAFusion.DbContext();
            try
            {
                foreach (EngageGateway egw in context.EngageGateways)
                {
                    // Each device gets the token that _cancellationTokenSource holds at that
                    // moment, so cancelling that source reaches the devices created here.
                    CancellationToken ctk = _cancellationTokenSource.Token;
                    try
                    {
                        var egwSite = _sites.FirstOrDefault(si => si.Value.Reference == egw.SiteReference);

                        // Gateways already held in _gateways are left alone, so repeated refreshes
                        // don't create a second device object for the same ID.
                        if (!_gateways.ContainsKey(egw.ID))
                            if (egw.host_protocol == 1)
                            {
                                EngageGatewayDevice egwDevice = new EngageGatewayDevice(egw, ctk);
                                _gateways.TryAdd(egw.ID, egwDevice);
                            }

                    }
                    catch (Exception e)
                    {
                        // A failure on one gateway is only logged, so the rest of the stored
                        // gateways are still processed.
                        Log.WriteWarning("Manager:RefreshSitesFromEngagePortal(): " + egw.Description + " Exception: " + e.Message);
                    }
                }
            }
            catch (Exception e)
            {
                Log.WriteException("Manager:RefreshSitesFromEngagePortal", e);
                throw;
            }

            foreach (var siteRec in _sites.Values)
            {
                try
                {
                    // The items query parameter asks for up to 5000 device records in one request.
                    string url = "/engage/devices/site/" + siteRec.Reference + "?items=5000";
                    HttpResponseMessage response = await _client.GetAsync(url, HttpCompletionOption.ResponseContentRead);
                    // A non-success HTTP status throws here, and the general handler below then
                    // skips the whole site.
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync();
                    SamApiEngageDevice[] deviceRecs = SerializableObject.DeserializeArray<SamApiEngageDevice>(json);

                    // hasRC stays true when the version check is turned off in settings.
                    bool hasRC = true;
                    Version controllerMinVer = new Version("8.3.1.1");
                    if (!AppSettings.IgnoreDnaVersionCheck)
                    {
                        Version installVer = Utility.InstalledDnaVersion();
                        hasRC = (installVer >= controllerMinVer);
                        if(!hasRC)
                          Log.WriteLine(string.Format("Manager:Disallow any reader-controller devices due to the install version of DNAFusion being {0}", installVer));
                    }

                    // With reader-controllers allowed, rc11, rc15 and rck15 count as controllers
                    // next to gwe. Otherwise only gwe records are treated as gateways.
                    DeviceModelEnum[] ctrlDevices = hasRC ? new DeviceModelEnum[] { DeviceModelEnum.gwe, DeviceModelEnum.rc11, DeviceModelEnum.rc15, DeviceModelEnum.rck15 } : new DeviceModelEnum[] { DeviceModelEnum.gwe };
                    int gwCount = deviceRecs.Count(d => ctrlDevices.Contains(d.DeviceType));
                    Log.WriteLine($"Manager:Retrieved {gwCount} gateway records from Engage Cloud database");
                    foreach (SamApiEngageDevice deviceRec in deviceRecs.Where(d => ctrlDevices.Contains(d.DeviceType)))
                    {
                        Log.WriteLine(string.Format("Manager:LoadControllerDevices ({0}:{1}) found on ENGAGE server", deviceRec.DeviceType, deviceRec.FriendlyName));
                        // Controllers are matched to local rows by DeviceReference only, and a
                        // cloud controller with no such row is recreated locally.
                        if (context.EngageGateways.Count(egw => egw.DeviceReference == deviceRec.DeviceReference) == 0)
                        {
                            //somehow, the gateway record doesn't exist locally. Let's recover.
                            Log.WriteWarning("Manager:LoadControllerDevices(): WARNING " + deviceRec.FriendlyName + " found on ENGAGE server, but not in DNA database.  Adding...");
                            EngageGateway dnaAiGateway = new EngageGateway();
                            // A new ID is the highest existing ID plus one, or 1 for an empty
                            // table; for example, stored IDs 3 and 7 give 8.
                            if (context.EngageGateways.Any())
                                dnaAiGateway.ID = context.EngageGateways.Max(ic => ic.ID) + 1;
                            else
                                dnaAiGateway.ID = 1;
                            dnaAiGateway.Site = siteRec.ID;
                            dnaAiGateway.UniqueKey = Guid.NewGuid();
                            dnaAiGateway.DeviceReference = deviceRec.DeviceReference;
                            dnaAiGateway.SiteReference = siteRec.Reference;
                            dnaAiGateway.Name = deviceRec.FriendlyName;
                            dnaAiGateway.Description = deviceRec.FriendlyName;
                            dnaAiGateway.FriendlyName = deviceRec.FriendlyName;
                            dnaAiGateway.DeviceType = deviceRec.DeviceType.ToString();
                            dnaAiGateway.SerialNumberShort = deviceRec.SerialNumberShort;
                            dnaAiGateway.SerialNumberLong = deviceRec.SerialNumberLong;
                            dnaAiGateway.TimeZoneId = TimeZoneInfo.Local.Id;

                            // add new device
                            dnaAiGateway.host_protocol = (deviceRec.DeviceType != DeviceModelEnum.gwe) ? 2 : 0;
                            // The host_protocol set just above is 2 for reader-controllers and 0
                            // for gwe. The first loop of this method only creates device objects
                            // for protocol 1, so neither value is started by it.
                            dnaAiGateway.keep_alive_time = 300;
                            dnaAiGateway.ip_address = EngageGatewayDevice.FindGatewayIpAddress(deviceRec.FriendlyName);

                            // Saving inside the loop makes the new row visible to the Max query
                            // for the next controller, so two missing controllers in one response
                            // get consecutive IDs.
                            context.EngageGateways.Add(dnaAiGateway);
                                await context.SaveChangesAsync(_cancelToken);

                            SendStatus(new Status.EngageStatus[] { new Status.EngageStatus() { Site = dnaAiGateway.Site, GatewayId = (int?)dnaAiGateway.ID, Id = dnaAiGateway.ID, SiteReference = dnaAiGateway.SiteReference, DeviceReference = dnaAiGateway.DeviceReference, SerialNumber = dnaAiGateway.SerialNumberShort, Model = deviceRec.DeviceType, StatusClass = StatusClassEnum.Controller, Resync = true } });
                            dnaAiGateway = null;
                        }
                    }

                    //Now take care of any controller records that no longer exist on Engage
                    List<string> sitesGateways = deviceRecs.Where(d => ctrlDevices.Contains(d.DeviceType)).Select(s => s.DeviceReference).ToList();
                    // A local gateway of this site is stale when its DeviceReference is absent
                    // from the controller list above. When reader-controllers are disallowed, rc
                    // records are missing from that list, so their local rows count as stale too.
                    List<EngageGateway> staleGateways = context.EngageGateways.Where(gw => !sitesGateways.Contains(gw.DeviceReference) && gw.SiteReference == siteRec.Reference).ToList();
                    // In debug mode no stale gateway is stopped, announced or deleted.
                    if (!AppSettings.DebugMode)
                        foreach (EngageGateway gateway in staleGateways)
                        {
                            EngageGatewayDevice gwd;
                            // Taking the device out of _gateways and then deleting its row keeps
                            // the first loop of a later refresh from recreating it.
                            if (_gateways.TryRemove(gateway.ID, out gwd))
                            {
                                gwd.StopCommunications();
                                Log.WriteWarning("Manager:LoadControllerDevices(): " + gateway.FriendlyName + "/" + gateway.DeviceReference + " Communications stopped (if needed)");

                            }
                            Log.WriteWarning("Manager:LoadControllerDevices(): " + gateway.FriendlyName + "/" + gateway.DeviceReference + " removed from memory");
                            // The stored DeviceType string is turned back into an enum, falling
                            // back to gwe. The status is built from the row before the row is
                            // deleted.
                            SendStatus(new Status.EngageStatus[] { new Status.EngageStatus() { Site = gateway.Site, Id = gateway.ID, GatewayId = (int?)gateway.ID, SiteReference = siteRec.Reference, DeviceReference = gateway.DeviceReference, SerialNumber = gateway.SerialNumberShort, Model = Utility.StringToEnum<DeviceModelEnum>(gateway.DeviceType, DeviceModelEnum.gwe), Removed = true } });
                            context.EngageGateways.Remove(gateway);
                            await context.SaveChangesAsync(_cancelToken);
                        }
                    else
                        Log.WriteWarning("Manager: Skipping Removing Controller Devices that don't match cloud because Debug Mode is on");

                    // These three models are both controllers and locks, so they appear in the
                    // gateway pass above and again in the lockset list below.
                    DeviceModelEnum[] rcDevices = { DeviceModelEnum.rc11, DeviceModelEnum.rc15, DeviceModelEnum.rck15 };
                    // Every non-gwe record becomes a lockset. The field is reassigned for each
                    // site, so afterwards it holds the locks of the most recently processed site.
                    _samEngageLocks = deviceRecs.Where(sed => sed.DeviceType != DeviceModelEnum.gwe).ToList();
                    if (!hasRC)
                        _samEngageLocks.RemoveAll(d => rcDevices.Contains(d.DeviceType));

                    bool versionChanged = false;
                    foreach (SamApiEngageDevice curLocksetLink in _samEngageLocks)
                    {
                        // Existence is tested on the short serial number compared in upper case,
                        // so a cloud "ab12" matches a stored "AB12". The update step further down
                        // looks doors up by DeviceReference instead.
                        if (context.EngageDoors.Count(d => d.SerialNumberShort.ToUpper() == curLocksetLink.SerialNumberShort.ToUpper()) == 0)
                        {
                            //it doesn't exist in the database - add
                            Log.WriteLine("Manager:LoadControllerDevices(): new lockset " + curLocksetLink.FriendlyName + "/" + curLocksetLink.SerialNumberShort);
                            EngageDoor dnaAIDoorTbl = new EngageDoor { Site = siteRec.ID };
                            //pull the gateway for this device
                            if (rcDevices.Contains(curLocksetLink.DeviceType))
                            {
                                // A reader-controller is linked to the gateway row with the same
                                // long serial number, which can be the row the controller pass
                                // added from this same cloud record. With no match, the door keeps
                                // the GatewayID a new EngageDoor starts with.
                                EngageGateway gwEntry = context.EngageGateways.FirstOrDefault(g => g.SerialNumberLong == curLocksetLink.SerialNumberLong);
                                if (gwEntry != null)
                                {
                                    dnaAIDoorTbl.GatewayID = gwEntry.ID;
                                    dnaAIDoorTbl.GatewayReference = gwEntry.DeviceReference;
                                    // LinkID is the value passed to GetEdgeDeviceParamsAsync when
                                    // the door is refreshed below.
                                    dnaAIDoorTbl.LinkID = "dev00000";
                                }
                            }
                            else
                                dnaAIDoorTbl.GatewayID = 0;

                            // DoorIDs use the same max-plus-one numbering as gateway IDs.
                            if (context.EngageDoors.Any())
                                dnaAIDoorTbl.DoorID = context.EngageDoors.Max(ic => ic.DoorID) + 1;
                            else
                                dnaAIDoorTbl.DoorID = 1;
                            dnaAIDoorTbl.UniqueKey = Guid.NewGuid();
                            dnaAIDoorTbl.Name = dnaAIDoorTbl.Description = curLocksetLink.FriendlyName;
                            dnaAIDoorTbl.FriendlyName = curLocksetLink.FriendlyName;
                            dnaAIDoorTbl.DeviceReference = curLocksetLink.DeviceReference;
                            dnaAIDoorTbl.SiteReference = siteRec.Reference;
                            dnaAIDoorTbl.DeviceType = curLocksetLink.DeviceType.ToString();
                            // Serial numbers are stored in upper case, matching the
                            // case-insensitive existence test above.
                            dnaAIDoorTbl.SerialNumberShort = curLocksetLink.SerialNumberShort.ToUpper();
                            dnaAIDoorTbl.SerialNumberLong = curLocksetLink.SerialNumberLong.ToUpper();
                            dnaAIDoorTbl.hid_enable = true;
                            dnaAIDoorTbl.TimeZoneId = TimeZoneInfo.Local.Id;

                            //Add default values
                            dnaAIDoorTbl.beeper_enable = true;
                            // These strike and timing defaults apply only to newly created doors;
                            // existing rows keep their own values.
                            dnaAIDoorTbl.MaxStrike = 3;
                            dnaAIDoorTbl.DelayToClose = 10;
                            dnaAIDoorTbl.ADAStrikeHeld = 15;

                            context.EngageDoors.Add(dnaAIDoorTbl);
                            await context.SaveChangesAsync(_cancelToken);
                            Log.WriteLine("Manager:LoadControllerDevices(): Successfully added " + curLocksetLink.FriendlyName + "/" + curLocksetLink.SerialNumberShort + " to Doors table.");

                            //send it to network
                            SendStatus(new Status.EngageStatus[] { new Status.EngageStatus() { Site = dnaAIDoorTbl.Site, SiteReference = dnaAIDoorTbl.SiteReference, DeviceReference = dnaAIDoorTbl.DeviceReference, SerialNumber = dnaAIDoorTbl.SerialNumberShort, GatewayId = 0, Model = (DeviceModelEnum)Enum.Parse(typeof(DeviceModelEnum), dnaAIDoorTbl.DeviceType, true), Resync = true } });
                            dnaAIDoorTbl = null;
                        }

                        //its in the database, compare to cloud
                        EngageDoor dnaAILockRow = context.EngageDoors.FirstOrDefault(d => d.DeviceReference == curLocksetLink.DeviceReference);
                        // This runs for new and existing doors alike. A door whose serial matched
                        // an existing row but whose DeviceReference differs is not found here and
                        // is skipped.
                        if (dnaAILockRow != null)
                        {
                            EngageGatewayDevice eGateway;
                            // Live data is read only when the door's gateway has a device object
                            // in _gateways that reports itself online. Otherwise the stored values
                            // are left as they are.
                            if (_gateways.ContainsKey(dnaAILockRow.GatewayID) && _gateways.TryGetValue(dnaAILockRow.GatewayID, out eGateway))
                                if (eGateway != null && eGateway.DeviceOnline)
                                {
                                    // A null result leaves the row unchanged.
                                    EdgeDeviceContainer locksetRec = await eGateway.GetEdgeDeviceParamsAsync(dnaAILockRow.LinkID);
                                    if (locksetRec != null)
                                    {
                                        // Only lock firmware and reader hardware version decide
                                        // whether a firmware status is sent. The other fields are
                                        // copied without one.
                                        if (dnaAILockRow.Lockfw != locksetRec.edgeDevice.config.fwVer.lockfw || dnaAILockRow.Rdrhwver != locksetRec.edgeDevice.config.rdrPrmtrs.hwVer)
                                            versionChanged = true;
                                        dnaAILockRow.Lockfw = locksetRec.edgeDevice.config.fwVer.lockfw;
                                        dnaAILockRow.Lockhwver = locksetRec.edgeDevice.config.lockPrmtrs.hwVer;
                                        dnaAILockRow.Lockmfgdt = locksetRec.edgeDevice.config.lockPrmtrs.mfgDt;
                                        dnaAILockRow.Rdrfw = locksetRec.edgeDevice.config.fwVer.credRdr;
                                        dnaAILockRow.Rdrhwver = locksetRec.edgeDevice.config.rdrPrmtrs.hwVer;
                                        dnaAILockRow.Rdrmfgdt = locksetRec.edgeDevice.config.rdrPrmtrs.mfgDt;
                                        // Reader-controllers report mains line voltage and
                                        // locksets report battery voltage, and both are stored in
                                        // BatteryVoltage.
                                        if(Utility.IsDeviceReaderController(dnaAILockRow.DeviceType))
                                            dnaAILockRow.BatteryVoltage = locksetRec.edgeDevice.config.lineV.main;
                                        else
                                            dnaAILockRow.BatteryVoltage = locksetRec.edgeDevice.config.battv.main;
                                        await context.SaveChangesAsync(_cancelToken);

                                        //send it to network
                                        if (versionChanged)
                                            SendStatus(new Status.EngageStatus[] { new Status.EngageStatus() { Site = dnaAILockRow.Site, SiteReference = dnaAILockRow.SiteReference, DeviceReference = dnaAILockRow.DeviceReference, LockFirmware = dnaAILockRow.Lockfw, ReaderFirmware = dnaAILockRow.Rdrfw, GatewayId = 0, Model = (DeviceModelEnum)Enum.Parse(typeof(DeviceModelEnum), dnaAILockRow.DeviceType), Resync = true } });
                                    }
                                }
                            // The cloud FriendlyName overwrites both local Name and FriendlyName
                            // whenever either of them differs.
                            if (!dnaAILockRow.Name.Equals(curLocksetLink.FriendlyName) || !dnaAILockRow.FriendlyName.Equals(curLocksetLink.FriendlyName))
                            {
                                Log.WriteLine("Before SaveChangesAsync - curLocksetLink.FriendlyName is " + curLocksetLink.FriendlyName);
                                dnaAILockRow.FriendlyName = curLocksetLink.FriendlyName;
                                dnaAILockRow.Name = curLocksetLink.FriendlyName;
                                await context.SaveChangesAsync(_cancelToken);
                            }
                        }
                    }

                    // In debug mode, locksets missing from the cloud stay in the database.
                    if (!AppSettings.DebugMode)
                    {
                        //Clean up all old locksets that no longer exist on the cloud
                        List<string> commissionedLockIds = _samEngageLocks.Select(sed => sed.DeviceReference).ToList();
                        // Doors of this site whose DeviceReference is not in the lockset list are
                        // removed. When reader-controllers are disallowed, this includes rc doors,
                        // since those were taken out of the list above.
                        IEnumerable<EngageDoor> missingLocks = context.EngageDoors.Where(d => !commissionedLockIds.Contains(d.DeviceReference) && d.SiteReference == siteRec.Reference);
                        foreach (EngageDoor door in missingLocks)
                        {
                            Log.WriteWarning("Manager:LoadGateways(): " + door.SerialNumberShort + "-" + door.Name + " door exists in the database but is not registered to this site");
                            // Deletion is keyed on DeviceReference and goes through
                            // RemoveLockFromDatabase.
                            await RemoveLockFromDatabase(door.DeviceReference);
                        }
                    }
                    else
                      Log.WriteWarning("Manager: Skipping removing locksets because DebugMode is turned on");

                    deviceRecs = null;
                }
                catch (System.Data.Entity.Validation.DbEntityValidationException ea)
                {
                    // Each entity that fails validation is logged with its type and state,
                    // followed by one line per failing property.
                    foreach (System.Data.Entity.Validation.DbEntityValidationResult vr in ea.EntityValidationErrors)
                    {
                        Log.WriteError(string.Format("Entity of type \"{0}\" in state \"{1}\" has the following validation errors:", vr.Entry.Entity.GetType().Name, vr.Entry.State));
                        foreach (System.Data.Entity.Validation.DbValidationError ve in vr.ValidationErrors)
                        {
                            Log.WriteError(string.Format("\tProperty: \"{0}\", Error: \"{1}\"", ve.PropertyName, ve.ErrorMessage));
                        }
                    }
                    // Unlike other errors, a validation failure is rethrown, which ends the whole
                    // refresh and leaves the remaining sites unprocessed.
                    throw;
                }
                catch (Exception ex)
                {
                    // Any other exception, including HTTP and deserialization errors, is logged
                    // and the loop moves on to the next site. Changes already saved for this site
                    // stay saved.
                    Log.WriteException("Manager:LoadGateways() - Exception: " + ex.Message + " ", ex);
                }
            }
        }
    }
}
