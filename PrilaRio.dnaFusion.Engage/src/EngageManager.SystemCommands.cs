/*
 * Handles site-level and device-level commands for the Engage manager. It creates, edits and
 * removes sites through the HTTP client `_client`, invites operators, writes and lists encrypted
 * backups, and forwards status-refresh and door control commands to gateway objects. Every handler
 * blocks on its HTTP and helper tasks with .Result or .Wait, so each command runs to completion on
 * the caller's thread. Local rows are read and written through short-lived DNAFusion.DbContext
 * instances. Progress is reported through SendStatus as EngageStatus records keyed by site number
 * and site reference, while `_sites` and `_gateways` hold in-memory state shared with the rest of
 * the manager.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.Threading;
using Gurock.SmartInspect;
using Newtonsoft.Json;
using PrilaRio.FileSpecification;
using PrilaRio.Messaging;
using PrilaRio.Messaging.Specification;
using PrilaRio.dnaFusion.Engage.Status;

namespace PrilaRio.dnaFusion.Engage
{
    public partial class EngageManager
    {
        /// <summary>
        /// Removes a site in stages: remote operators other than the site's own user, then every
        /// remote device with its local gateway or lock rows, then the remote site itself, then the
        /// local rows that reference it. A progress status follows the operator and device stages,
        /// and a final status reports Removed as true only when the remote site delete succeeded. A
        /// failed operator pull skips all stages, and a failed device pull returns early after
        /// sending its own RemoveFailed.
        /// </summary>
        private void RemoveSite(Command.RemoveSite command)
        {
            Log.WriteLine("Manager:Command Received (RemoveSite) UniqueKey: " + command.UniqueKey);
            // siteNum stays 0 and defSiteOp stays empty when no local row matches the key, so
            // every status then carries site 0.
            int siteNum = 0;
            var defSiteOp = "";

            using (var db = DNAFusion.DbContext())
            {
                var site = db.EngageSites.FirstOrDefault(s => s.SiteReference == command.UniqueKey);
                if (site != null)
                {
                    // The stored default operator is encrypted; decrypting it here gives the plain
                    // user name used as the fallback below.
                    defSiteOp = _ooEncrypt.Decrypt(site.DefSiteOperator);
                    siteNum = site.SiteNumber;
                }
            }

            bool removed = false;
            var response = _client.GetAsync($"/engage/sites/{command.UniqueKey}/operators", HttpCompletionOption.ResponseContentRead).Result;
            if (response.IsSuccessStatusCode)
            {
                // When authentication data can't be extracted, the decrypted default operator from
                // the site row becomes the user that is kept on the site.
                if (!DNAFusion.ExtractEngageAuthenticationData(out var siteUser, out _))
                {
                    Log.WriteLine("Manager:RemoveSite: Error extracting User/Pwd. Reverting to Default Site Users");
                    siteUser = defSiteOp;
                }

                var operators = JsonConvert.DeserializeObject<List<SamApiEngageOperator>>(response.Content.ReadAsStringAsync().Result);
                foreach (var op in operators)
                {
                    // The comparison lowercases both sides, so "ADMIN" and "admin" count as the
                    // same user and that operator is skipped. A failed delete is not logged and
                    // does not stop the loop.
                    if (op.UserName.ToLower() != siteUser.ToLower())
                    {
                        response = _client.DeleteAsync($"/engage/sites/operators/{op.OperatorId}").Result;
                        if (response.IsSuccessStatusCode)
                        {
                            Log.WriteLine($"Manager:RemoveSite: Successfully removed operator {op.UserName} from site {command.UniqueKey}");
                        }
                    }
                }

                // Sent once the loop ends, whether or not each individual delete succeeded.
                SendStatus(new EngageStatus { Site = siteNum, SiteReference = command.UniqueKey, Model = DeviceModelEnum.ste, SiteRemoveState = SiteRemoveStatus.RemoveOperators });

                // First pull gateways for reference later
                var pullDevicesCmd = $"/engage/devices/site/{command.UniqueKey}";
                // The device list is pulled before anything is deleted, because each entry's
                // reference and type are needed for both the remote delete and the local cleanup.
                response = _client.GetAsync(pullDevicesCmd, HttpCompletionOption.ResponseContentRead).Result;
                // A failed device pull ends the removal here and reports it as failed.
                if (!response.IsSuccessStatusCode)
                {
                    Log.WriteLine($"Manager:RemoveSite: Unable to pull devices from site {command.UniqueKey} ({response.StatusCode})");
                    SendStatus(new EngageStatus { Site = siteNum, SiteReference = command.UniqueKey, Model = DeviceModelEnum.ste, Removed = false, SiteRemoveState = SiteRemoveStatus.RemoveFailed });
                    return;
                }
                var devices = SerializableObject.DeserializeArray<SamApiEngageDevice>(response.Content.ReadAsStringAsync().Result);

                // Iterate through the devices and de-register
                foreach (var device in devices)
                {
                    var deleteDeviceCmd = $"/engage/devices/{device.DeviceReference}/site/{command.UniqueKey}";
                    // A failed remote delete is only logged; the switch below still removes that
                    // device's local rows.
                    response = _client.DeleteAsync(deleteDeviceCmd).Result;
                    if (!response.IsSuccessStatusCode)
                    {
                        Log.WriteLine($"Manager:RemoveSite: Error removing device ({device.DeviceType}) {device.DeviceReference}");
                    }

                    // The device type decides which local table is cleaned: the four gateway
                    // models go to RemoveGatewayFromDatabase and the listed lock models go to
                    // RemoveLockFromDatabase. Any other model keeps its local rows. Each helper is
                    // waited on, so one device finishes before the next starts.
                    switch (device.DeviceType)
                    {
                        case DeviceModelEnum.enb:
                        case DeviceModelEnum.engce:
                        case DeviceModelEnum.engcb:
                        case DeviceModelEnum.engcd:
                            RemoveGatewayFromDatabase(device.DeviceReference).Wait();
                            break;
                        case DeviceModelEnum.nde:
                        case DeviceModelEnum.ndeb:
                        case DeviceModelEnum.lems:
                        case DeviceModelEnum.lemb:
                        case DeviceModelEnum.lemd:
                        case DeviceModelEnum.lebms:
                        case DeviceModelEnum.lebmb:
                        case DeviceModelEnum.lebmd:
                        case DeviceModelEnum.rc11:
                        case DeviceModelEnum.rc15:
                        case DeviceModelEnum.rck15:
                        case DeviceModelEnum.rm:
                        case DeviceModelEnum.ru:
                        case DeviceModelEnum.cte:
                        case DeviceModelEnum.rmru:
                        case DeviceModelEnum.le:
                            RemoveLockFromDatabase(device.DeviceReference).Wait();
                            break;
                    }
                }

                // Reports the device stage as done even when some remote deletes failed.
                SendStatus(new EngageStatus { Site = siteNum, SiteReference = command.UniqueKey, Model = DeviceModelEnum.ste, SiteRemoveState = SiteRemoveStatus.RemoveDevices });

                // Finally, remove site and save changes
                response = _client.DeleteAsync($"/engage/sites/{command.UniqueKey}").Result;
                // Local cleanup runs only after the remote site delete succeeds; otherwise removed
                // stays false and the final status is RemoveFailed.
                if (response.IsSuccessStatusCode)
                {
                    using (var db = DNAFusion.DbContext())
                    {
                        // removed is set as soon as the context opens, so the final status reports
                        // success even if no local site row is found later.
                        removed = true;

                        // siteDoors is a deferred query, not a list. Each Join below composes with
                        // it and runs against the database whenever Any, Count or RemoveRange
                        // enumerates it.
                        var siteDoors = db.EngageDoors.Where(d => d.SiteReference == command.UniqueKey);

                        // remove the doors from levels/promotions...
                        var levels = db.EngageLevelsDoors.Join(
                            siteDoors,
                            l => l.DoorReference,
                            d => d.DeviceReference,
                            (l, d) => l);

                        // Any, Count and RemoveRange each evaluate the joined query separately, so
                        // the logged count is taken just before the rows are staged for removal.
                        if (levels.Any())
                        {
                            Log.WriteLine($"Manager:RemoveSite: Removed {levels.Count()} level doors");
                            db.EngageLevelsDoors.RemoveRange(levels);
                        }

                        // remove the doors from host based commands...
                        var hostBasedCommands = db.EngageHostBasedCommands.Join(
                            siteDoors,
                            h => h.DoorReference,
                            d => d.DeviceReference,
                            (h, d) => h);

                        // Host based commands are matched to the site's doors by door reference,
                        // in the same way as the level doors above.
                        if (hostBasedCommands.Any())
                        {
                            Log.WriteLine($"Manager:RemoveSite: Removed {hostBasedCommands.Count()} Host Based Commands");
                            db.EngageHostBasedCommands.RemoveRange(hostBasedCommands);
                        }

                        // remove door's credential, remove first because of constraints
                        var credentials = db.EngageDoorCredentials.Join(
                            siteDoors,
                            c => c.DeviceRef,
                            d => d.DeviceReference,
                            (c, d) => c);

                        // Credentials are matched through DeviceRef against the door's
                        // DeviceReference rather than through a door reference field.
                        if (credentials.Any())
                        {
                            Log.WriteLine($"Manager:RemoveSite: Removed {credentials.Count()} Door Credentials.");
                            db.EngageDoorCredentials.RemoveRange(credentials);
                        }

                        // Delete doors, because of contraints
                        var doors = db.EngageDoors.Where(d => d.SiteReference == command.UniqueKey);
                        if (doors.Any())
                        {
                            Log.WriteLine($"Manager:RemoveSite: Removed {doors.Count()} doors.");
                            db.EngageDoors.RemoveRange(doors);
                        }

                        // delete gateways
                        var gateways = db.EngageGateways.Where(g => g.SiteReference == command.UniqueKey);
                        // Gateway rows are selected directly by site reference; rows already
                        // removed by RemoveGatewayFromDatabase during the device loop simply don't
                        // match here.
                        if (gateways.Any())
                        {
                            Log.WriteLine($"Manager:RemoveSite: Removed {gateways.Count()} gateways.");
                            db.EngageGateways.RemoveRange(gateways);
                        }

                        // now remove site
                        var site = db.EngageSites.FirstOrDefault(s => s.SiteReference == command.UniqueKey);
                        // Every RemoveRange above is only staged. SaveChanges sits inside this
                        // branch, so when no local site row exists none of the door, credential or
                        // gateway removals are written.
                        if (site != null)
                        {
                            // Drops the cached entry keyed by site number so other handlers stop
                            // resolving the site; nothing happens if the entry is already gone.
                            _sites.TryRemove(site.SiteNumber, out _);
                            db.EngageSites.Remove(site);

                            //update db save
                            db.SaveChanges();
                        }
                    }

                    Log.WriteLine("Manager:RemoveSite: Successfully removed site: " + command.UniqueKey);
                }
            }
            else
            {
                Log.WriteLine("Manager:RemoveSite: Unable to pull operators from site " + command.UniqueKey);
            }

            // removed decides both the Removed flag and the state, so it is either RemoveFinished
            // with true or RemoveFailed with false.
            SendStatus(new EngageStatus { Site = siteNum, SiteReference = command.UniqueKey, Model = DeviceModelEnum.ste, Removed = removed, SiteRemoveState = removed ? SiteRemoveStatus.RemoveFinished : SiteRemoveStatus.RemoveFailed });
        }

        private void RestoreBackup(Command.RestoreBackup command)
        {
            Log.WriteLine($"Manager:Command Received (RestoreBackup) BackupFile: {command.BackupFile}");
        }

        /// <summary>
        /// Lists at most ten of the newest files in the shared backup folder that carry the ENGBK
        /// signature and publishes the list on the "status" pub-sub queue. Nothing is sent when the
        /// folder doesn't exist.
        /// </summary>
        private void BackupList(Command.BackupList command)
        {
            Log.WriteLine("Manager:Command Received (BackupList)");

            // This path must match the one BackupSites writes to, or new backups won't be listed.
            var backupFolder = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments),
                "PrilaRio, Inc", "Engage", "Backups");

            if (Directory.Exists(backupFolder))
            {
                var backupList = new EngageBackupList 
                { 
                    Backups = new List<EngageBackupEntry>() 
                };

                DirectoryInfo directory = new DirectoryInfo(backupFolder);
                // Take(10) is applied before the signature check below, so foreign files among the
                // newest ten reduce the result. For example, twelve files whose two newest are not
                // backups yield eight entries.
                foreach (string file in directory.EnumerateFiles().OrderByDescending(d => d.CreationTime).Select(d => d.FullName).ToList().Take(10))
                {
                    var backupFile = new OOFile(file);
                    // Only files carrying the signature that BackupSites writes are read as
                    // backups.
                    if (backupFile.Signature != "ENGBK")
                        continue;

                    // The payload is the JSON of an EngageBackup. A null description becomes a
                    // placeholder, and the time is shown with a 24-hour clock, so 2:05 PM appears
                    // as 14:05:00.
                    var backupFileData = JsonConvert.DeserializeObject<EngageBackup>(backupFile.ReadString());
                    backupList.Backups.Add(
                        new EngageBackupEntry
                        {
                            FileName = Path.GetFileName(file),
                            Description = backupFileData.Description ?? "Description Missing",
                            BackupTime = backupFileData.BackupTime.ToString("yyyy-MM-dd HH:mm:ss")
                        });
                }

                // A new outbound queue is created on each call. Any failure while creating it or
                // sending is logged through SmartInspect and swallowed.
                try
                {
                    var statusQueue = MessageQueueFactory.CreateOutbound("status", MessagePattern.PubSub);
                    var statusMessage = new Message() { Params = backupList };
                    statusQueue.Send(statusMessage);
                }
                catch (Exception ex)
                {
                    SiAuto.Main.LogException("Manager:BackupList", ex);
                }
            }
        }

        /// <summary>
        /// Renames the site remotely and locally and updates the stored password when it differs.
        /// When the stored operator differs from the command's, it invites the new address as
        /// SiteAdmin unless that address is already an operator. Any exception, including a failed
        /// rename, sends EditFailed using the command's own site number.
        /// </summary>
        private void EditSite(Command.EditSite command)
        {
            var inviteFailure = false;
            // The command carries the address encrypted. The plain text is used for logging, for
            // matching remote user names and for the invite, while the encrypted form is what the
            // site row stores and is compared against.
            var emailAddress = _ooEncrypt.Decrypt(command.EmailAddress);

            Log.WriteLine($"Manager:Command Received (EditSite): Site: {command.SiteName}({command.UniqueKey}), Email: {emailAddress})");

            try
            {
                var inviteCmd = JsonConvert.SerializeObject(new SamApiEditSite { Name = command.SiteName, IsEngagedManaged = false });
                var response = _client.PutAsync($"/engage/sites/{command.UniqueKey}", inviteCmd).Result;
                // A non-success rename throws here and jumps to the catch, so the local row is
                // left unchanged.
                response.EnsureSuccessStatusCode();

                using (var db = DNAFusion.DbContext())
                {
                    var site = db.EngageSites.FirstOrDefault(s => s.SiteReference == command.UniqueKey);
                    // When no local row matches, the remote rename remains and neither
                    // EditFinished nor EditFailed is sent.
                    if (site != null)
                    {
                        site.SiteName = command.SiteName;

                        // Only update the user/pass if it's changed...
                        if (site.DefSitePassword != command.Password)
                        {
                            site.DefSitePassword = command.Password;
                        }

                        // Only update email address and resend invite if it's changed...
                        if (site.DefSiteOperator != command.EmailAddress)
                        {
                            // If the operator pull fails, no invite is attempted and the stored
                            // operator keeps its old value, yet EditFinished is still sent below.
                            response = _client.GetAsync($"/engage/sites/{command.UniqueKey}/operators", HttpCompletionOption.ResponseContentRead).Result;
                            if (response.IsSuccessStatusCode)
                            {
                                var siteOperators = JsonConvert.DeserializeObject<List<SamApiEngageOperator>>(response.Content.ReadAsStringAsync().Result);

                                var opFound = false;
                                foreach (var op in siteOperators)
                                {
                                    // Matching lowercases both sides, so an address differing only
                                    // in letter case counts as already present.
                                    if (op.UserName.ToLower() == emailAddress.ToLower())
                                    {
                                        opFound = true; break;
                                    }
                                }

                                // An address that is already an operator is not reinvited, and the
                                // stored default operator is not switched to it.
                                if (opFound)
                                {
                                    Log.WriteLine($"Manager:Site Edit({command.UniqueKey}): {emailAddress} already exists - not inviting.");
                                }
                                else
                                {
                                    Log.WriteLine($"Manager:Site Edit({command.UniqueKey}): Inviting new user {emailAddress}");
                                    inviteCmd = JsonConvert.SerializeObject(new SamApiEngageSiteInvite { SiteReference = command.UniqueKey, Role = "SiteAdmin", Email = emailAddress });
                                    response = _client.PostAsync("/engage/sites/invite", inviteCmd).Result;
                                    if (response.IsSuccessStatusCode)
                                    {
                                        // The body is a JSON string, so stripping the quotes
                                        // leaves the bare invite reference.
                                        var inviteRef = response.Content.ReadAsStringAsync().Result.Replace("\"", "");
                                        Log.WriteLine($"Manager:Edit Site {command.UniqueKey}: Invite Reference: {inviteRef}");

                                        // The stored operator and password change only after a
                                        // successful invite, keeping the row in step with who was
                                        // invited.
                                        site.DefSiteOperator = command.EmailAddress;
                                        site.DefSitePassword = command.Password;
                                    }
                                    else
                                    {
                                        // inviteFailure suppresses EditFinished so only
                                        // EditOperatorFailed is reported. The rename and any
                                        // password change are still saved below.
                                        inviteFailure = true;
                                        var status = new EngageStatus
                                        {
                                            Site = site.SiteNumber,
                                            SiteReference = command.UniqueKey,
                                            Model = DeviceModelEnum.ste,
                                            SiteEditState = SiteEditStatus.EditOperatorFailed,
                                        };

                                        Log.WriteLine($"Manager:Failed to Invite User: {emailAddress} - ({response.StatusCode}/{response.ReasonPhrase})");
                                        SendStatus(status);
                                    }
                                }
                            }
                        }

                        // Final save...
                        db.SaveChanges();

                        // Send final status for UI update
                        if (!inviteFailure)
                        {
                            SendStatus(new EngageStatus
                            {
                                Site = site.SiteNumber,
                                SiteReference = command.UniqueKey,
                                Model = DeviceModelEnum.ste,
                                SiteEditState = SiteEditStatus.EditFinished,
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteException("Manager:Exception in EditSite", ex);
                SendStatus(new EngageStatus
                {
                    Site = command.Site,
                    SiteReference = command.UniqueKey,
                    Model = DeviceModelEnum.ste,
                    SiteEditState = SiteEditStatus.EditFailed,
                });
            }
        }

        /// <summary>
        /// Decrypts the address and posts an invite with the requested role. The outcome is only
        /// logged: no status is sent and no local row changes. An exception from the post reaches
        /// the caller because there is no catch here.
        /// </summary>
        private void InviteNewUser(Command.InviteNewUser command)
        {
            var emailAddress = _ooEncrypt.Decrypt(command.Email);

            Log.WriteLine($"Manager:Command Received (InviteNewUser): SiteReference: {command.UniqueKey}, Email: {emailAddress},  Role: {command.Role})");

            var inviteCmd = JsonConvert.SerializeObject(new SamApiEngageSiteInvite { SiteReference = command.UniqueKey, Role = command.Role, Email = emailAddress });
            var response = _client.PostAsync("/engage/sites/invite", inviteCmd).Result;
            if (response.IsSuccessStatusCode)
            {
                var inviteRef = response.Content.ReadAsStringAsync().Result.Replace("\"", "");
                Log.WriteLine($"Manager:Invite New User {command.UniqueKey}: Invite Reference: {inviteRef}");
            }
            else
            {
                Log.WriteError($"Manager:Failed to Invite User: {emailAddress} - ({response.StatusCode}/{response.ReasonPhrase})");
            }
        }

        /// <summary>
        /// Registers a new site remotely with a freshly generated key and invites the given address
        /// as SiteAdmin. Only after the invite succeeds is the site recorded locally under the next
        /// site number and the site cache reloaded. If the invite fails, a failure status is sent
        /// and the just-registered remote site is deleted. Exceptions report failure with site 0.
        /// </summary>
        private void CreateSite(Command.CreateSite command)
        {
            var emailAddress = _ooEncrypt.Decrypt(command.EmailAddress);

            Log.WriteLine($"Manager:Command Received (CreateSite): Site: {command.SiteName}, Email: {emailAddress})");

            try
            {
                // createSite is kept because its generated Base64Key is stored, encrypted, in the
                // local row later.
                var createSite = new SamApiRegisterSite
                {
                    SiteName = command.SiteName,
                    Base64Key = Utility.EngageKey(),
                    IsEngagedManaged = false,
                    DefaultHostAddress = "",
                    SiteSoftwareKey = "prilario"
                };

                var createStr = JsonConvert.SerializeObject(createSite);
                var response = _client.PostAsync("/engage/sites/register", createStr).Result;
                // A failed registration throws into the catch before any invite or local write
                // happens.
                response.EnsureSuccessStatusCode();

                // The register response body is a quoted JSON string; removing the quotes gives
                // the site reference used for the invite, the local row and any cleanup.
                var siteRef = response.Content.ReadAsStringAsync().Result.Replace("\"", "");
                Log.WriteLine($"Manager:Created Site: {siteRef}");

                var inviteCmd = JsonConvert.SerializeObject(new SamApiEngageSiteInvite { SiteReference = siteRef, Role = "SiteAdmin", Email = emailAddress });
                response = _client.PostAsync("/engage/sites/invite", inviteCmd).Result;

                if (response.IsSuccessStatusCode)
                {
                    var inviteRef = response.Content.ReadAsStringAsync().Result.Replace("\"", "");
                    Log.WriteLine($"Manager:Site {siteRef}: Invite Reference: {inviteRef}");

                    using (var db = DNAFusion.DbContext())
                    {
                        // Casting to int? turns an empty table into null, which becomes 0, so the
                        // first site gets 1. With existing numbers 1, 2 and 5 the next is 6, and
                        // gaps are never reused.
                        var nextSiteNumber = db.EngageSites.Max(s => (int?)s.SiteNumber).GetValueOrDefault() + 1;
                        // The operator address and password are stored in the form the command
                        // carried them, which is the form EditSite later compares against.
                        db.EngageSites.Add(new EngageSite
                        {
                            SiteKey = _ooEncrypt.EncryptBase64ToHexString(createSite.Base64Key),
                            SiteReference = siteRef,
                            SiteName = createSite.SiteName,
                            SiteNumber = nextSiteNumber,
                            DefSiteOperator = command.EmailAddress,
                            DefSitePassword = command.Password
                        });

                        db.SaveChanges();
                        Log.WriteLine($"Manager:Site Successfully created: {siteRef}");
                        // The sites are reloaded after SaveChanges so the new site is known to the
                        // manager before the finished status goes out.
                        LoadSites().Wait();

                        var status = new EngageStatus
                        {
                            Site = nextSiteNumber,
                            Model = DeviceModelEnum.ste,
                            SiteReference = siteRef,
                            SiteCreateState = SiteCreationStatus.alSiteCreationFinished
                        };

                        SendStatus(status);
                    }
                }
                else
                {
                    // This failure status carries no site reference, and it is sent before the
                    // cleanup delete is attempted.
                    var status = new EngageStatus
                    {
                        Site = 0,
                        Model = DeviceModelEnum.ste,
                        SiteCreateState = SiteCreationStatus.alSiteCreationFailed
                    };

                    SendStatus(status);

                    // We need to remove this site that was created at this point
                    response = _client.DeleteAsync($"/engage/sites/{siteRef}").Result;
                    // A failed cleanup delete is not logged.
                    if (response.IsSuccessStatusCode)
                    {
                        Log.WriteLine($"Manager:Successfully removed site: {siteRef}");
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteException("Manager:Exception in CreateSite", ex);
                SendStatus(new EngageStatus
                {
                    Site = 0,
                    Model = DeviceModelEnum.ste,
                    SiteCreateState = SiteCreationStatus.alSiteCreationFailed
                });
            }
        }

        /// <summary>
        /// Reloads gateways with LoadGateways(true, false) and then reports Resync for the site.
        /// Waiting on _cancelToken makes cancellation throw OperationCanceledException, in which
        /// case no status is sent.
        /// </summary>
        private void ResyncHardware(Command.Resync command)
        {
            Log.WriteLine($"Manager:Command Received (Resync): Site: {command.Site}, Reference: {command.UniqueKey}");
            LoadGateways(true, false).Wait(_cancelToken);

            var resyncStatus = new EngageStatus
            {
                Site = command.Site,
                SiteReference = command.UniqueKey,
                Model = DeviceModelEnum.ste,
                Resync = true
            };

            SendStatus(resyncStatus);
        }

        /// <summary>
        /// Queues the refresh command on every gateway whose site reference matches, TestIterations
        /// times each with a default of 1. When AppSettings.SuppressClientRefresh is set, the
        /// command is only logged.
        /// </summary>
        private void RefreshSiteStatus(Command.RefreshSiteStatus command)
        {
            if (AppSettings.SuppressClientRefresh)
            {
                Log.WriteLine($"Manager:Command Received (RefreshSiteStatus): Site: {command.Site}, Reference: {command.UniqueKey} - Ignored due to settings");
            }
            else
            {
                Log.WriteLine($"Manager:Command Received (RefreshSiteStatus): Site: {command.Site}, Reference: {command.UniqueKey}");

                try
                {
                    var iterations = command.TestIterations ?? 1;
                    Log.WriteLine($"Manager:RefreshSiteStatus Iterations: {iterations}");

                    // A site with no matching gateways queues nothing. Any exception is logged
                    // through SmartInspect and not rethrown.
                    foreach (var gw in _gateways.Where(gw => gw.Value.SiteReference == command.UniqueKey))
                    {
                        // The same command object is queued everywhere, so each stamp overwrites
                        // the last. For example, two gateways with three iterations give six queue
                        // entries that share one instance and one Received time.
                        command.Received = DateTime.Now;

                        for (var i = 0; i < iterations; i++)
                        {
                            gw.Value.AddStatusCommandToQueue(command);
                        }
                    }
                }
                catch (Exception ex)
                {
                    SiAuto.Main.LogException("Exception in RefreshSiteStatus", ex);
                }
            }
        }

        /// <summary>
        /// Queues the command on the gateway whose device reference matches. With no match the
        /// pair's Value is null, so queuing throws and the catch only logs it.
        /// </summary>
        private void RefreshGatewayStatus(Command.RefreshGatewayStatus command)
        {
            Log.WriteLine($"Manager:Command Received (RefreshGatewayStatus): Site: {command.Site}, Reference: {command.UniqueKey}");

            try
            {
                var gateway = _gateways.FirstOrDefault(gw => gw.Value.DeviceReference == command.UniqueKey).Value;

                command.Received = DateTime.Now;

                gateway.AddStatusCommandToQueue(command);
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException("Exception in RefreshGateway Status", ex);
            }
        }

        /// <summary>
        /// Snapshots the site, gateway and door tables into a version 1 EngageBackup and serializes
        /// it to indented JSON. The result is saved as a GZip-compressed, AES-encrypted OOFile
        /// signed ENGBK in the shared backup folder. No status is sent, and errors are only logged.
        /// </summary>
        private void BackupSites(Command.BackupSites command)
        {
            Log.WriteLine($"Manager:Command Received (Backup Sites): Site: {command.Site}, Description: {command.Description}, Operator: {command.Operator}");

            var backupData = new EngageBackup();
            backupData.Version = 1;
            backupData.Description = command.Description;
            backupData.Operator = command.Operator;
            backupData.BackupTime = DateTime.Now;

            using (var db = DNAFusion.DbContext())
            {
                try
                {
                    // ToArray loads the rows while the context is still open, so the snapshot is
                    // complete before serialization.
                    backupData.Sites = db.EngageSites.ToArray();
                    backupData.Gateways = db.EngageGateways.ToArray();
                    backupData.Doors = db.EngageDoors.ToArray();

                    var backupFolder = Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments),
                        "PrilaRio, Inc", "Engage", "Backups");

                    if (!Directory.Exists(backupFolder))
                        Directory.CreateDirectory(backupFolder);

                    // The name uses a two-digit year, month and day, then the 12-hour hour, minute
                    // and second with no AM/PM marker, so 14:05:09 gives 020509.
                    var backupFile = Path.Combine(backupFolder, $"EngageBackup_{DateTime.Now:yyMMddhhmmss}.bak");
                    var json = JsonConvert.SerializeObject(backupData, Formatting.Indented);

                    // spec
                    var file = new OOFile
                    {
                        Signature = "ENGBK",
                        IsCompressed = true,
                        IsEncrypted = true,
                        CompressionFormat = CompressionFormat.GZip,
                        EncryptionFormat = EncryptionFormat.AES
                    };

                    // The JSON is written into the file object before Save, and BackupList later
                    // reads it back with ReadString after checking the signature.
                    file.WriteString(json);
                    file.Save(backupFile);
                }
                catch (Exception ex)
                {
                    Log.WriteException($"Manager:Error creating Engage Backup", ex);
                }
            }
        }

        private void CardOnlyMode(Command.CardOnlyMode command)
        {
            Log.WriteLine($"Manager:Command Received (Card Only): Site: {command.Site}, Reference: {command.UniqueKey}");
        }

        /// <summary>
        /// Finds the gateway that holds the lockset by device reference, then asks it for the
        /// linked device model. The command is dropped when Utility.IsControlLock returns true for
        /// that model; otherwise it goes onto the gateway's control queue. An unknown reference is
        /// logged as an error.
        /// </summary>
        private void LockDoor(Command.LockDoor command)
        {
            Log.WriteLine($"Manager:Command Received (Lock Door): Site: {command.Site}, Reference: {command.UniqueKey}");

            var gw = GetControllerByLocksetDeviceReference(command.UniqueKey);
            if (gw != null)
            {
                var modelType = gw.LinkedDeviceModel(command.UniqueKey);
                if (Utility.IsControlLock(modelType))
                {
                    Log.WriteLine($"Manager:Discarded LockDoor command because device does not support it: {command.UniqueKey}");
                    return;
                }

                gw.AddControlCommandToQueue(command);
            }
            else
            {
                Log.WriteError($"Unable to queue control LockDoor command for device {command.UniqueKey}");
            }
        }

        /// <summary>
        /// Follows the same lookup, model check and queuing as LockDoor, for unlock commands.
        /// </summary>
        private void UnlockDoor(Command.UnlockDoor command)
        {
            Log.WriteLine($"Manager:Command Received (Unlock Door): Site: {command.Site}, Reference: {command.UniqueKey}");

            var gw = GetControllerByLocksetDeviceReference(command.UniqueKey);
            if (gw != null)
            {
                var modelType = gw.LinkedDeviceModel(command.UniqueKey);
                if (Utility.IsControlLock(modelType))
                {
                    Log.WriteLine($"Manager:Discarded Unlock command because device does not support it: {command.UniqueKey}");
                    return;
                }

                gw.AddControlCommandToQueue(command);
            }
            else
            {
                Log.WriteError($"Unable to queue control UnlockDoor command for device {command.UniqueKey}");
            }
        }

        /// <summary>
        /// Follows the same lookup, model check and queuing as LockDoor, for lockdown commands.
        /// </summary>
        private void LockDownDoor(Command.LockDown command)
        {
            Log.WriteLine($"Manager:Command Received (LockDown Door): Site: {command.Site}, Reference: {command.UniqueKey}");

            var gw = GetControllerByLocksetDeviceReference(command.UniqueKey);
            if (gw != null)
            {
                var modelType = gw.LinkedDeviceModel(command.UniqueKey);
                if (Utility.IsControlLock(modelType))
                {
                    Log.WriteLine($"Manager:Discarded LockDown command because device does not support it: {command.UniqueKey}");
                    return;
                }

                gw.AddControlCommandToQueue(command);
            }
            else
            {
                Log.WriteError($"Unable to queue control Lockdown command for device {command.UniqueKey}");
            }
        }
    }
}
