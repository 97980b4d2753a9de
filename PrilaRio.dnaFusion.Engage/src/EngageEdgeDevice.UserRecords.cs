using System;
using System.Collections.Generic;
using System.Linq;
using Keycard = PrilaRio.dnaFusion.EFData.Keycard;

namespace PrilaRio.dnaFusion.Engage;

public partial class EngageEdgeDevice
{
  /// <summary>
  /// The credentials a lock holds: every keycard within its start and stop dates that one of its
  /// access levels reaches at this door (Engage.Levels.Doors), with the door's schedules for it.
  /// A card record each, and a PIN record where PINs go to the lock. accessLevelId (not -1) or
  /// keycardIds keep to those keycards; what they are granted at the door counts all its levels.
  /// </summary>
  internal static List<UserRecord> GetAllUserRecordsForDevice(string doorRef, int accessLevelId = -1,
    List<int> keycardIds = null)
  {
    var userRecords = new List<UserRecord>();
    var siteKey = GetSiteKeyByDeviceReference(doorRef);
    if (siteKey == null)
      return userRecords;
    var ooEncryption = new OoEncryption(siteKey);
    var sendPinsAsCredential = AppSettings.SendPinsAsCredential && Utility.UsesKeypad(doorRef);

    using (var context = DNAFusion.DbContext())
    {
      var now = DateTime.Now;
      var grants = (from al in context.AccessLevels
          join ld in context.EngageLevelsDoors on al.LevelKey equals ld.LevelKey
          where ld.DoorReference == doorRef
          select new { al.KeyCardID, ld.TimeZoneId }).ToList();
      var holders = accessLevelId == -1
        ? null
        : context.AccessLevels.Where(al => al.LevelKey == accessLevelId).Select(al => al.KeyCardID).ToList();
      var wanted = grants.Select(g => g.KeyCardID).Distinct()
        .Where(id => (keycardIds == null || keycardIds.Contains(id)) && (holders == null || holders.Contains(id)))
        .ToList();
      var keycards = context.Keycards.Where(k => wanted.Contains(k.KeyCardID)).ToDictionary(k => k.KeyCardID);

      foreach (var keycardGrants in grants.GroupBy(g => g.KeyCardID))
      {
        if (!keycards.TryGetValue(keycardGrants.Key, out var keycard) ||
            (keycard.StartDate != null && keycard.StartDate > now) ||
            (keycard.StopDate != null && keycard.StopDate <= now))
          continue;

        var schedules = keycardGrants.Select(g => (uint)g.TimeZoneId).Distinct().OrderBy(s => s).ToArray();
        if (keycard.KeyNumber != null && GenCardFormats.EncodeCardHexEngage((uint)keycard.CredentialFormat,
              (uint)(keycard.FacilityCode ?? 0), (ulong)keycard.KeyNumber, out var primaryCredential,
              AppSettings.VerboseEncodingLog))
          userRecords.Add(NewUserRecord(keycard, schedules, ooEncryption.EncryptHexString(primaryCredential),
            CredentialTypeEnum.card, primaryCredential));

        if (sendPinsAsCredential && !string.IsNullOrEmpty(keycard.PIN2))
        {
          var pin = keycard.PIN2.PadRight(MaxExtendedScheduleInterval, 'F');
          userRecords.Add(NewUserRecord(keycard, schedules, ooEncryption.EncryptHexString(pin),
            CredentialTypeEnum.pin, pin));
        }
      }
    }

    return userRecords;
  }

  private static UserRecord NewUserRecord(Keycard keycard, uint[] schedules, string credential,
    CredentialTypeEnum credentialType, string sortKey)
  {
    return new UserRecord
    {
      usrID = (uint)keycard.KeyCardID,
      EnableAda = keycard.ADAMode,
      CredFunction = CredentialFunctionEnum.norm,
      CredSchedules = schedules,
      StartDate = keycard.StartDate ?? DateTime.MinValue,
      StopDate = keycard.StopDate ?? DateTime.MaxValue,
      PrimaryCred = credential,
      PrimaryCredType = credentialType,
      keyNumber = (long?)keycard.KeyNumber,
      sortKey = sortKey
    };
  }

  /// <summary>
  /// Delete records for every holder of the access level.
  /// </summary>
  internal static List<DeleteUser> GetAllDeleteUserRecordsForAccessLevel(string doorRef, int accessLevelId)
  {
    List<int> holders;
    using (var context = DNAFusion.DbContext())
    {
      holders = context.AccessLevels.Where(al => al.LevelKey == accessLevelId).Select(al => al.KeyCardID)
        .Distinct().ToList();
    }
    return GetDeleteUserRecordsForKeycardIds(doorRef, holders);
  }

  /// <summary>
  /// The enabled holidays that have not ended, each from its start for its duration in days.
  /// </summary>
  internal static HolidayBlock[] GetHolidayBlock(string uniqueKey)
  {
    using (var context = DNAFusion.DbContext())
    {
      var today = DateTime.Today;
      return context.Holidays.Where(h => h.StartDate != null && h.Enabled != 0).ToList()
        .Select(h => new HolidayBlock
        {
          StartDate = h.StartDate.Value.Date,
          StopDate = h.StartDate.Value.Date.AddDays(Math.Max((int)(h.Duration ?? 1), 1)).AddSeconds(-1),
          HolidayAction = HolidayActionEnum.sec
        })
        .Where(h => h.StopDate >= today)
        .OrderBy(h => h)
        .ToArray();
    }
  }

  /// <summary>
  /// An access level added at a door: its holders' credentials, as adds for keycards the lock does
  /// not hold yet and updates for the others, with their tracking rows (A, or U).
  /// </summary>
  internal static void GetObjectBaseForAccessLevelDownload(string doorRef, int accessLevelId,
    out ObjectBase accessLevelDownloadMessage, bool added = false)
  {
    var credentials = GetAllUserRecordsForDevice(doorRef, accessLevelId);
    using (var context = DNAFusion.DbContext())
    {
      var tracked = context.EngageDoorCredentials.Where(dc => dc.DeviceRef == doorRef).ToList();
      var toUpdate = credentials.Where(c => tracked.Any(t => t.KeycardId == (int)c.usrID)).ToList();
      var toAdd = credentials.Except(toUpdate).ToList();

      try
      {
        foreach (var edc in tracked.Where(t => toUpdate.Any(c => (int)c.usrID == t.KeycardId)))
        {
          edc.LastDownload = DateTime.Now;
          if (edc.Status != "A")
            edc.Status = "U";
        }
        context.EngageDoorCredentials.AddRange(toAdd.Where(c => c.PrimaryCredType == CredentialTypeEnum.card)
          .Select(c => new EngageDoorCredential
          {
            DeviceRef = doorRef,
            KeycardId = (int)c.usrID,
            LastDownload = DateTime.Now,
            Status = "A"
          }));
        context.SaveChanges();
      }
      catch (Exception ex)
      {
        Log.WriteException("Error updating EngageDoorCredentials for access level " + accessLevelId, ex);
      }

      accessLevelDownloadMessage = new ObjectBase
      {
        DatabaseBlock = new DatabaseBlock
        {
          usrRcrd = new UserRecordBlock
          {
            deleteAll = false,
            delete = Array.Empty<DeleteUser>(),
            update = toUpdate.ToArray(),
            add = toAdd.OrderBy(c => c.sortKey).ToArray()
          }
        },
        DbDownloadTime = Utility.DatabaseDownloadTime(doorRef, DateTime.Now),
        NextDbVersionTimeStamp = GetNxtDbVerTs(),
        Processed = false
      };
    }
  }
}
