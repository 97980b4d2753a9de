/*
 * Drains queued device-download commands in a loop until cancellation is requested. Each pass
 * handles up to 50 counted commands and then pauses 500 ms. Each command is matched by its runtime
 * type and turned into one or more door references. Each reference is resolved with
 * GetControllerByLocksetDeviceReference, and the matching Queue method on that controller is
 * awaited. Most cases fall back to a static EngageEdgeDevice call, whose results are discarded,
 * when no controller is found. Door lists come from the command itself, from
 * DoorReferencesForKeycard, or from every EngageDoors row in the database. The handlers log
 * exceptions raised while resolving and queueing doors, so such a failure ends only the current
 * command.
 */
using PrilaRio.Messaging;
using Gurock.SmartInspect;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace PrilaRio.dnaFusion.Engage
{
    public partial class EngageManager
    {
        /// <summary>
        /// Processes the queued device download commands
        /// </summary>
        private async Task ProcessDeviceDownloads()
        {
            // The token is checked only between batches. Once cancellation is requested, the
            // current batch still runs to the end, and then the delay below ends early so this
            // test can exit.
            while (!_cancelToken.IsCancellationRequested)
            {
                //doing things in batches of 50 just to try and keep the queue size on the site smaller
                //and also to help let down downloads in front of credential downloads
                int loopCount = 0;
                // The batch stops when the queue is empty or 50 handled commands have been
                // counted. Commands added by other threads while the batch runs are taken in this
                // same batch if it still has room.
                while (_doorDownloads.Any() && loopCount < 50)
                {
                    // TryDequeue can still fail after Any() returned true if the queue emptied in
                    // between. The failure is logged and the queue is tested again, and the
                    // failure does not count toward the 50.
                    if (!_doorDownloads.TryDequeue(out var nextCommand))
                    {
                        SiAuto.Main.LogError("Manager:Error Dequeuing Device Download in ProcessDeviceDownloads");
                        continue;
                    }
                    // Count is read after the dequeue, so it does not include the command just
                    // taken.
                    Log.WriteLine($"Manager:Dequeued a command in ProcessDeviceDownloads - Batch No: {loopCount} - Items Left in Queue: {this._doorDownloads.Count}");
                    // Each handled case increments loopCount and then breaks. Types that match no
                    // case reach default.
                    switch (nextCommand)
                    {
                        // Full download for a single door, whose lockset device reference is
                        // carried in UniqueKey.
                        case Command.DownloadAll fullDownload:
                            Log.WriteLine(
                                $"Manager:Command Received (DownloadAll Door): Site: {fullDownload.Site}, Reference: {fullDownload.UniqueKey}");
                            try
                            {
                                var gw = GetControllerByLocksetDeviceReference(fullDownload.UniqueKey);
                                if (gw != null)
                                {
                                    // The controller queues the work itself. Without a controller,
                                    // GetObjectBaseForFullDownload is called instead and its
                                    // return value is ignored.
                                    await gw.QueueFullDownload(fullDownload.UniqueKey);
                                }
                                else
                                {
                                    EngageEdgeDevice.GetObjectBaseForFullDownload(fullDownload.UniqueKey, false, null);
                                }
                                
                            } catch (Exception ex)
                            {
                                SiAuto.Main.LogException("Manager:Exception processing DownloadAll", ex);
                            }
                            // The count rises even when the case threw, so a failed command still
                            // uses one slot of the batch.
                            loopCount++;
                            break;
                        // Fans one keycard out over many doors, in contrast to DownloadCredentials
                        // below, which targets a single door.
                        case Command.DownloadCredential downloadCredential:
                            Log.WriteLine($"Manager:Command Received (DownloadCredential): Site: {downloadCredential.Site}, KeyCardId: {downloadCredential.KeycardId}, Door Count: {(downloadCredential.DoorReferences == null ? 0 : downloadCredential.DoorReferences.Count)}");
                            try
                            {
                                List<string> doorReferences;
                                // With zero or one supplied reference, the keycard's doors are
                                // looked up and the supplied one is appended if it is missing.
                                // With two or more, the supplied list is used as the whole list.
                                // Example: supplied [D1] with keycard doors [D2, D3] gives [D2,
                                // D3, D1]; supplied [D2] gives [D2, D3]; supplied [D1, D4] gives
                                // exactly [D1, D4].
                                if (downloadCredential.DoorReferences == null || downloadCredential.DoorReferences.Count <= 1)
                                {
                                    // The additions below go into the list that
                                    // DoorReferencesForKeycard returned; no copy is made here.
                                    doorReferences = this.DoorReferencesForKeycard(downloadCredential.KeycardId);
                                    if (downloadCredential.DoorReferences != null)
                                    {
                                        foreach (var dr in downloadCredential.DoorReferences)
                                        {
                                            // Only a supplied door that is not already in the
                                            // keycard's list is added, so it is not queued a
                                            // second time.
                                            if (!doorReferences.Contains(dr))
                                            {
                                                doorReferences.Add(dr);
                                            }
                                        }
                                    }
                                } else
                                {
                                    doorReferences = downloadCredential.DoorReferences;
                                }

                                // The catch sits outside this loop, so an exception on one door
                                // leaves the remaining doors of this command unprocessed.
                                foreach (var doorReference in doorReferences)
                                {
                                    Log.WriteLine($"Manager:DownloadCredential: DoorReference {doorReference}");
                                    var singleController = this.GetControllerByLocksetDeviceReference(doorReference);
                                    if (singleController != null)
                                    {
                                        await singleController.QueueSingleCredentialDownload(doorReference, downloadCredential.KeycardId);
                                    } else
                                    {
                                        // Edge-device path for a door with no controller. Both the
                                        // out value and the return value are discarded.
                                        EngageEdgeDevice.GetObjectBaseForSingleCredentialDownload(doorReference, downloadCredential.KeycardId, out _, true);
                                    }
                                }
                            } catch (Exception ex) 
                            {
                                Log.WriteException($"Manager:DownloadCredential: Exception occurred: {ex.Message}", ex);
                            }
                            loopCount++;
                            break;
                        // Doors are found through UniqueKey, which the log labels KeyCardId. The
                        // list is built by the same merge rule as DownloadCredential.
                        case Command.RemovePin removePin:
                            Log.WriteLine($"Manager:Command Received (RemovePin): Site: {removePin.Site}, KeyCardId: {removePin.UniqueKey}, Door Count: {(removePin.DoorReferences == null ? 0 : removePin.DoorReferences.Count)}");
                            try
                            {
                                List<string> doorReferences;
                                if (removePin.DoorReferences == null || removePin.DoorReferences.Count <= 1)
                                {
                                    doorReferences = this.DoorReferencesForKeycard(removePin.UniqueKey);
                                    if (removePin.DoorReferences != null)
                                    {
                                        foreach (var dr in removePin.DoorReferences)
                                        {
                                            if (!doorReferences.Contains(dr))
                                            {
                                                doorReferences.Add(dr);
                                            }
                                        }
                                    }
                                } else
                                {
                                    doorReferences = removePin.DoorReferences;
                                }
                                foreach (var doorReference in doorReferences)
                                {
                                    Log.WriteLine($"Manager:RemovePin: DoorReference {doorReference}");
                                    var rcController = this.GetControllerByLocksetDeviceReference(doorReference);
                                    // Only controllers that report IsRcDevice get the removal.
                                    // Doors with no controller, or with a non-RC controller, are
                                    // skipped with only the log line above, because this case has
                                    // no edge fallback.
                                    if (rcController != null && rcController.IsRcDevice())
                                    {
                                        // The whole command object is passed on, not only the
                                        // keycard key.
                                        await rcController.QueueRemoveSinglePin(doorReference, removePin);
                                    }
                                }
                            } catch (Exception ex) 
                            {
                                Log.WriteException($"Manager:RemovePin: Exception occurred: {ex.Message}", ex);
                            }
                            loopCount++;
                            break;
                        // Targets the single door in DoorReference; no keycard lookup or door
                        // merging takes place.
                        case Command.DownloadCredentials downloadCreds:
                            Log.WriteLine(
                                $"Manager:Command Received (DownloadCredentials): Site: {downloadCreds.Site}, Door Reference: {downloadCreds.DoorReference}");
                            try
                            {
                                var gw = GetControllerByLocksetDeviceReference(downloadCreds.DoorReference);
                                if (gw != null)
                                {
                                    // Without a controller, the edge call runs instead, and its
                                    // out value is discarded.
                                    await gw.QueueCredentialsDownload(downloadCreds.DoorReference);
                                } else
                                {
                                    EngageEdgeDevice.GetObjectBaseForCredentialsDownload(downloadCreds.DoorReference,
                                        out _);
                                }
                            } catch (Exception ex) 
                            { 
                                Log.WriteException($"Manager:DownloadCredentials: Exception occurred: {ex.Message}", ex);
                            }
                            loopCount++;
                            break;
                        // The log shows TimeScheduleId, but only DoorReference and TimeScheduleSet
                        // steer the handling below.
                        case Command.DownloadTimeSchedules downloadTimeSchedules:
                            Log.WriteLine($"Manager:Command Received (DownloadTimeSchedules): Site: {downloadTimeSchedules.Site}, Reference: {downloadTimeSchedules.DoorReference}, TimeScheduleSet: {downloadTimeSchedules.TimeScheduleSet}, TimeScheduleId : {downloadTimeSchedules.TimeScheduleId}");
                            try
                            {
                                var gw = GetControllerByLocksetDeviceReference(downloadTimeSchedules.DoorReference);
                                if (gw != null)
                                {
                                    await gw.QueueTimeSchedulesDownload(downloadTimeSchedules.DoorReference);
                                }
                                else
                                {
                                    // Fallback when the named door has no controller: every door
                                    // sharing the command's TimeScheduleSet is queued on its own
                                    // controller, and doors without one are skipped. Example: if
                                    // doors A, B and C share the set and only B and C have
                                    // controllers, only B and C are queued. This context lives
                                    // until the end of the else block.
                                    using var DB = DNAFusion.DbContext();
                                    var doors = DB.EngageDoors.Where(ed =>
                                        ed.TimeScheduleSet == downloadTimeSchedules.TimeScheduleSet).ToArray();
                                    foreach (var door in doors)
                                    {
                                        var doorController = GetControllerByLocksetDeviceReference(door.DeviceReference);
                                        if (doorController != null)
                                        {
                                            await doorController.QueueTimeSchedulesDownload(door.DeviceReference);
                                        }
                                    }
                                }
                            } catch (Exception ex) 
                            { 
                                Log.WriteException($"Manager:DownloadTimeSchedules: Exception occurred: {ex.Message}", ex);
                            }
                            loopCount++;
                            break;
                        case Command.DownloadAccessLevel downloadAccessLevel:
                            Log.WriteLine(
                                $"Manager:Command Received (DownloadAccessLevel): Site: {downloadAccessLevel.Site}, Access Level: {downloadAccessLevel.LevelKey}");
                            // This context is opened before the try and stays open across every
                            // await in the door loop. It is disposed only after the last door has
                            // been handled.
                            using (var DB = DNAFusion.DbContext())
                            {
                                try
                                {
                                    List<string> doorRefs;
                                    // Null or empty means every door: all EngageDoors rows are
                                    // loaded, and each row's DeviceReference is used. Unlike the
                                    // credential cases, a single supplied reference is used as
                                    // given, with no merging.
                                    if (downloadAccessLevel.DoorReferences == null || downloadAccessLevel.DoorReferences.Count == 0)
                                    {
                                        doorRefs = new();
                                        DB.EngageDoors.ToList().ForEach(ed =>
                                        {
                                            doorRefs.Add(ed.DeviceReference);
                                        });
                                    } else
                                    {
                                        doorRefs = downloadAccessLevel.DoorReferences;
                                    }
                                    foreach (var doorReference in doorRefs)
                                    {
                                        Log.WriteLine($"Manager:DownloadAccessLevel: DoorReference {doorReference}");
                                        var gw = GetControllerByLocksetDeviceReference(doorReference);
                                        if (gw != null)
                                        {
                                            // The last argument is false here and true in
                                            // AddAccessLevel. The edge fallback below carries the
                                            // same difference.
                                            await gw.QueueAccessLevelDownload(doorReference, downloadAccessLevel.LevelKey, false);
                                        }
                                        else
                                        {
                                            EngageEdgeDevice.GetObjectBaseForAccessLevelDownload(doorReference, downloadAccessLevel.LevelKey, out _, false);
                                        }
                                    }
                                } catch (Exception ex)
                                {
                                    Log.WriteException($"Manager:DownloadAccessLevel: Exception occurred: {ex.Message}", ex);
                                }
                            }
                            loopCount++;
                            break;
                        case Command.DownloadDoorSettings downloadDoorSettings:
                            Log.WriteLine(
                                $"Manager:Command Received (DownloadDoorSettings Door): Site: {downloadDoorSettings.Site}, Reference: {downloadDoorSettings.UniqueKey}");
                            try
                            {
                                var gw = GetControllerByLocksetDeviceReference(downloadDoorSettings.UniqueKey);
                                if (gw != null)
                                {
                                    await gw.QueueDoorSettingsDownload(downloadDoorSettings
                                        .UniqueKey);
                                }
                            } catch (Exception ex)
                            {
                                Log.WriteException($"Manager:DownloadDoorSettings: Exception occurred: {ex.Message}", ex);
                            }
                            loopCount++;
                            break;
                        // Resolves doors the same way as DownloadAccessLevel, but takes the level
                        // key from UniqueKey. The context is opened only when all doors must be
                        // listed, and it is disposed before any await.
                        case Command.AddAccessLevel addAccessLevel:
                            Log.WriteLine($"Manager:Command Received (AddAccessLevel): Site: {addAccessLevel.Site}, Access Level: {addAccessLevel.UniqueKey}");
                            try
                            {
                                List<string> doorRefs;
                                if (addAccessLevel.DoorReferences == null || addAccessLevel.DoorReferences.Count == 0)
                                {
                                    using (var DB = DNAFusion.DbContext())
                                    {
                                        doorRefs = new();
                                        DB.EngageDoors.ToList().ForEach(ed =>
                                        {
                                            doorRefs.Add(ed.DeviceReference);
                                        });
                                    }
                                } else
                                {
                                    doorRefs = addAccessLevel.DoorReferences;
                                }
                                foreach (var doorReference in doorRefs)
                                {
                                    // This per-door line carries the DownloadAccessLevel prefix.
                                    // In the log, AddAccessLevel appears by name only on the
                                    // received line above.
                                    Log.WriteLine($"Manager:DownloadAccessLevel: DoorReference {doorReference}");
                                    var gw = GetControllerByLocksetDeviceReference(doorReference);
                                    if (gw != null)
                                    {
                                        await gw.QueueAccessLevelDownload(doorReference, addAccessLevel.UniqueKey, true);
                                    }
                                    else
                                    {
                                        EngageEdgeDevice.GetObjectBaseForAccessLevelDownload(doorReference, addAccessLevel.UniqueKey, out _, true);
                                    }
                                }
                            } catch (Exception ex)
                            {
                                Log.WriteException($"Manager:AddAccessLevel: {ex.Message}", ex);
                            }
                            loopCount++;
                            break;
                        // Door list rules match DownloadAccessLevel. Within each door, KeycardIds
                        // decides which removal is queued.
                        case Command.RemoveAccessLevel removeAccessLevel:
                            Log.WriteLine($"Manager:Command Received (RemoveAccessLevel): Site: {removeAccessLevel.Site}, Access Level: {removeAccessLevel.LevelKey}");
                            using (var DB = DNAFusion.DbContext())
                            {
                                try
                                {
                                    List<string> doorRefs;
                                    if (removeAccessLevel.DoorReferences == null || removeAccessLevel.DoorReferences.Count == 0)
                                    {
                                        doorRefs = new();
                                        DB.EngageDoors.ToList().ForEach(ed =>
                                        {
                                            doorRefs.Add(ed.DeviceReference);
                                        });
                                    }
                                    else
                                    {
                                        doorRefs = removeAccessLevel.DoorReferences;
                                    }
                                    foreach (var doorReference in doorRefs)
                                    {
                                        Log.WriteLine($"Manager:RemoveAccessLevel: DoorReference {doorReference}");
                                        var gw = GetControllerByLocksetDeviceReference(doorReference);
                                        if (gw != null)
                                        {
                                            // With no keycards supplied, the LevelKey-based
                                            // QueueAccessLevelEditDoorRemovedDownload is queued;
                                            // otherwise removal is queued for exactly the listed
                                            // keycards. Example: KeycardIds [7, 9] queues removal
                                            // of 7 and 9 on every listed door, while a null or
                                            // empty array takes the LevelKey branch.
                                            if (removeAccessLevel.KeycardIds == null || removeAccessLevel.KeycardIds.Length == 0)
                                            {
                                                await gw.QueueAccessLevelEditDoorRemovedDownload(doorReference, removeAccessLevel.LevelKey);
                                            } else
                                            {
                                                await gw.QueueAccessLevelRemoved(doorReference, removeAccessLevel.KeycardIds);
                                            }
                                        }
                                        else
                                        {
                                            // Mirrors the controller branch above. The array is
                                            // copied to a list for the edge call, and the out
                                            // values are discarded.
                                            if (removeAccessLevel.KeycardIds == null || removeAccessLevel.KeycardIds.Length == 0)
                                            {
                                                EngageEdgeDevice.GetObjectBaseForAccessLevelEditDoorRemoved(doorReference, removeAccessLevel.LevelKey, out _, true);
                                            } else
                                            {
                                                EngageEdgeDevice.GetObjectBaseForAccessLevelRemoved(doorReference, removeAccessLevel.KeycardIds.ToList(), out _, true);
                                            }
                                        }
                                    }
                                } catch (Exception ex)
                                {
                                    Log.WriteException($"Manager:RemoveAccessLevel: Exception occurred: {ex.Message}", ex);
                                }
                            }
                            loopCount++;
                            break;
                        // The log shows only the keycard id. The credential details used
                        // downstream may be filled in from the database below.
                        case Command.RemoveCredential removeCredential:
                            Log.WriteLine($"Manager:Command Received (RemoveCredential): Site: {removeCredential.Site}, KeyCardId: {removeCredential.KeycardId}");
                            using (var DB = DNAFusion.DbContext())
                            {
                                try
                                {
                                    List<string> doorRefs;
                                    // Null or empty supplied references mean every door in
                                    // EngageDoors, as in the access-level cases.
                                    if (removeCredential.DoorReferences == null || removeCredential.DoorReferences.Count == 0)
                                    {
                                        doorRefs = new();
                                        DB.EngageDoors.ToList().ForEach(ed =>
                                        {
                                            doorRefs.Add(ed.DeviceReference);
                                        });
                                    }
                                    else
                                    {
                                        doorRefs = removeCredential.DoorReferences;
                                    }
                                    // Only when CredentialFormat is 0 are the format, facility
                                    // code and key number read from the Keycards row with the same
                                    // KeyCardID, with null values becoming 0. If no row matches,
                                    // the command goes on unchanged.
                                    if (removeCredential.CredentialFormat == 0)
                                    {
                                        var keycard = DB.Keycards.FirstOrDefault(k => k.KeyCardID == removeCredential.KeycardId);
                                        if (keycard != null)
                                        {
                                            // These writes change the command object itself, once,
                                            // before the door loop, so every door below receives
                                            // the same values.
                                            removeCredential.CredentialFormat = keycard.CredentialFormat;
                                            removeCredential.FacilityCode = keycard.FacilityCode ?? 0;
                                            removeCredential.KeyNumber = (ulong)(keycard.KeyNumber ?? 0);
                                        }
                                    }
                                    foreach (var doorReference in doorRefs)
                                    {
                                        Log.WriteLine($"Manager:RemoveCredential: DoorReference {doorReference}");
                                        var gw = GetControllerByLocksetDeviceReference(doorReference);
                                        if (gw != null)
                                        {
                                            // The same command instance is handed to every door's
                                            // controller or edge call.
                                            await gw.QueueRemoveSingleCredential(doorReference, removeCredential);
                                        }
                                        else
                                        {
                                            EngageEdgeDevice.GetObjectBaseForRemoveSingleCredential(doorReference, removeCredential, out _, true);
                                        }
                                    }
                                } catch (Exception ex)
                                {
                                    Log.WriteException($"Manager:RemoveCredential: Exception occurred: {ex.Message}", ex);
                                }
                            }
                            loopCount++;
                            break;
                        // Unknown command types are dropped and do not count toward the batch of
                        // 50.
                        default:
                            SiAuto.Main.LogWarning($"Manager:Invalid Message Type in ProcessDeviceDownloads Queue: {nextCommand.GetType().Name} - Discarded");
                            break;
                    }
                }
                try
                {
                    // The pause runs after every batch, even when commands remain, so a long
                    // backlog drains at most one batch per 500 ms plus processing time.
                    // Cancellation ends the wait early, and the exception is swallowed so the
                    // outer while test decides the exit.
                    await Task.Delay(500, _cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
            }

            // Reached only once cancellation has been requested. Any commands still queued at this
            // point stay in the queue.
            SiAuto.Main.LogMessage("Manager:Exiting the ProcessDeviceDownloads Queue Processing");
        }

    }
}
