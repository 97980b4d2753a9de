/*
 * Turns lock audits into system events and builds the download messages that carry credentials,
 * schedules, holidays, auto-unlock times and configuration to Engage locks; every member is
 * static, and most methods open their own database context. Access audits whose key starts with
 * "05" are stashed per serial number in LastCredentialMap until a later credential audit (key
 * starting "000") fills in the card holder, or until SendOrphanedEvent sends them without one. The
 * EngageDoorCredentials table records, per door, which keycards were sent, using the status
 * letters "N", "A", "U" and "D". The single-credential and access-level builders write those
 * letters, and CredentialsToAdd, CredentialsToUpdate and CredentialsToDelete read them back when a
 * Wi-Fi lock asks for an incremental download. SetAuditMap must be called before
 * ProcessEdgeDeviceAudits, which looks up every normalized event key in that map.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.AspNetCore.Http;
using PrilaRio.dnaFusion.Engage.Extensions;
using PrilaRio.dnaFusion.Engage.Status;
using PrilaRio.Messaging;
using PrilaRio.Messaging.Specification;
using Keycard = PrilaRio.dnaFusion.EFData.Keycard;

namespace PrilaRio.dnaFusion.Engage;

public partial class EngageEdgeDevice
{
  /// <summary>
  /// Highest TimeSchedule1 number the extended schedule query takes in; schedules numbered above it
  /// are not sent.
  /// </summary>
  private const int MaxExtendedSchedule = 16;
  /// <summary>
  /// Cap on IntervalId values per schedule in GetExtCredentialScheduleBlock. The same value, 32, is
  /// also the width to which every PIN is right-padded with 'F' before encryption, so a PIN "1234"
  /// becomes "1234" followed by 28 'F' characters.
  /// </summary>
  private const int MaxExtendedScheduleInterval = 32;
  /// <summary>
  /// Highest TimeSchedule1 number the legacy schedule query takes in; it also caps the placeholder
  /// padding in GetCredentialScheduleBlock.
  /// </summary>
  private const int MaxLegacySchedule = 16;
  /// <summary>
  /// Maps an upper-cased event key, after any value digits have been zeroed, to the system event
  /// index. It stays null until SetAuditMap assigns it, and ProcessEdgeDeviceAudits reads it
  /// without a null check.
  /// </summary>
  private static ConcurrentDictionary<string, int> _auditMap;
  /// <summary>
  /// One reusable DNASendEvent per long serial number, holding an access event that waits for its
  /// credential audit; EventIndex 0 and StashedTime DateTime.MaxValue mark the slot as empty after
  /// a send.
  /// </summary>
  private static readonly ConcurrentDictionary<string, DNASendEvent> LastCredentialMap;
  /// <summary>
  /// Last credential bits reported per serial, written by SetLastCredential and read only when an
  /// audit key starts with "0540".
  /// </summary>
  private static readonly ConcurrentDictionary<string, string> LastCredentialReport;
  /// <summary>
  /// Shared encryptor used by both GetSiteKey methods to decrypt stored site keys; the download
  /// builders create their own OoEncryption from the decrypted key instead.
  /// </summary>
  private static readonly OoEncryption OoEncryptor;

  /// <summary>
  /// Overwrites any earlier value for the serial; the value is consumed only by a later "0540"
  /// audit, which shows it as "Bits: " followed by this string.
  /// </summary>
  public static void SetLastCredential(string longSerialNumber, string credentialBits)
  {
    LastCredentialReport[longSerialNumber] = credentialBits;
  }

  /// <summary>
  /// Runs once before the type is first used; it creates the two credential maps and the encryptor
  /// but leaves _auditMap null.
  /// </summary>
  static EngageEdgeDevice()
  {
    OoEncryptor = new OoEncryption();
    LastCredentialMap = new ConcurrentDictionary<string, DNASendEvent>();
    LastCredentialReport = new ConcurrentDictionary<string, string>();
  }

  /// <summary>
  /// Stores the caller's dictionary itself rather than a copy, so entries the caller adds or
  /// changes later are seen by audit processing.
  /// </summary>
  internal static void SetAuditMap(ConcurrentDictionary<string, int> auditMap)
  {
    _auditMap = auditMap;
  }

  /// <summary>
  /// Sends the stashed access event for a serial without card holder details, then empties the
  /// slot. Because &amp; binds tighter than ||, the test reads as (EventIndex above 0 and sendNow)
  /// or (a stash time is set and is more than one second old). With sendNow true, a pending event
  /// goes out at once; otherwise it goes only after waiting over a second. Example: stashed at
  /// 10:00:00.0 and checked at 10:00:01.5, the second clause is true and the event is sent.
  /// </summary>
  internal static void SendOrphanedEvent(string serialNumber, bool sendNow = false)
  {
    // Creates a slot on first sight of a serial so that the indexer read below cannot throw
    // KeyNotFoundException.
    if (!LastCredentialMap.ContainsKey(serialNumber))
      LastCredentialMap[serialNumber] = new DNASendEvent();

    var lastCredential = LastCredentialMap[serialNumber];
    if (lastCredential.EventIndex > 0 & sendNow || (lastCredential.StashedTime < DateTime.MaxValue &&
                                                    lastCredential.StashedTime.AddSeconds(1) < DateTime.Now))
    {
      // Blanks the card holder fields, because an event sent from here never received its
      // credential audit, so no card or person can be attached.
      lastCredential.CardNumber = string.Empty;
      lastCredential.FirstName = string.Empty;
      lastCredential.LastName = string.Empty;
      lastCredential.UserID = 0;

      DNASendEvent.SendEvent(lastCredential, "Event Sent:" + lastCredential.HardwareDescription + "/" +
                                             lastCredential.Address);
      // Resetting EventIndex to 0 and StashedTime to MaxValue marks the slot empty, so neither
      // this method nor the credential path in ProcessEdgeDeviceAudits sends the same event twice.
      lastCredential.EventIndex = 0;
      lastCredential.StashedTime = DateTime.MaxValue;
    }
  }

  //<summary>
  // Process Lock Audits to generate system events
  //</summary>
  //<param name="edgeDeviceAudits">Audits reported by the lock</param>
  //<param name="deviceReference">Lock's device reference</param>
  //<param name="longSerialNumber">Lock's long serial number</param>
  //<param name="updateStatus">Set when the lock reported a database update</param>
  //<param name="unsortedStatus">Set when the lock's credential database is unsorted</param>
  //<param name="reloadCredentials">Set when the lock's credentials need to be reloaded</param>
  internal static void ProcessEdgeDeviceAudits(Audits[] edgeDeviceAudits, string deviceReference,
    string longSerialNumber, out bool updateStatus, out bool unsortedStatus, out bool reloadCredentials)
  {
    // Stays null when no door matches or the lookup throws; then no audit is processed and the
    // three out flags keep the false set just below. updateStatus and reloadCredentials are only
    // ever set to true, while unsortedStatus follows the last update audit seen.
    EngageDoor dbEdgeDevice = null;

    updateStatus = unsortedStatus = reloadCredentials = false;

    // One context serves whichever door lookup runs and is disposed when the method returns.
    using var context = DNAFusion.DbContext();
    // A device reference, when given, takes precedence. The serial number is used only when the
    // reference is null, and it is upper-cased for that comparison, while the credential maps
    // below are keyed by the serial exactly as passed.
    if (deviceReference != null)
    {
      try
      {
        dbEdgeDevice = context.EngageDoors.FirstOrDefault(ed => ed.DeviceReference == deviceReference);
      }
      catch (Exception ex)
      {
        Log.WriteException(
          longSerialNumber + ": ProcessEdgeDeviceAudits() - Exception Reading From Engage.Doors Table:", ex);
      }
    }
    else
    {
      if (longSerialNumber != null)
      {
        try
        {
          dbEdgeDevice = context.EngageDoors.FirstOrDefault(ed =>
            ed.SerialNumberLong == longSerialNumber.ToUpper());
        }
        catch (Exception ex)
        {
          Log.WriteException(
            longSerialNumber + ": ProcessEdgeDeviceAudits() - Exception Reading From Engage.Doors Table:", ex);
        }
      }
    }

    // Audits are handled in array order. That order matters because an access audit stashed in one
    // iteration is completed by the credential audit in a later one.
    if (dbEdgeDevice != null)
      foreach (var audit in edgeDeviceAudits)
      {
        var auditCode = "";
        // The key is upper-cased so that the prefix tests and hex parsing work for either case.
        // Several branches below zero its last four characters before the audit map lookup.
        var ek = audit._event.ToUpper();
        int eventIdx;

        // A key starting with "000" is read as a credential audit: the whole key is parsed as a
        // hex keycard id (for example, "0000002A" gives 42), the card holder is attached to the
        // stashed access event, and that event is sent. An empty slot (EventIndex 0) makes the
        // credential audit do nothing here; no slot at all for the serial only logs a warning.
        if (ek.StartsWith("000"))
        {
          if (LastCredentialMap.TryGetValue(longSerialNumber, out var lastCredential))
          {
            if (lastCredential.EventIndex > 0)
            {
              var cn = "";
              var fn = "";
              var ln = "";
              var uid = 0;
              // GetCredentialNumberFromId leaves these empty defaults untouched when the keycard
              // or person row is missing, so the event then goes out with blank card fields.
              GetCredentialNumberFromId(uint.Parse(ek, NumberStyles.HexNumber), ref cn, ref fn, ref ln, ref uid);

              lastCredential.CardNumber = cn;
              lastCredential.FirstName = fn;
              lastCredential.LastName = ln;
              lastCredential.UserID = uid;

              DNASendEvent.SendEvent(lastCredential, "Event Sent:" + lastCredential.HardwareDescription + "/" +
                                                     lastCredential.Address);
              lastCredential.EventIndex = 0;
              lastCredential.StashedTime = DateTime.MaxValue;
            }
          }
          else
          {
            Log.WriteWarning(dbEdgeDevice.Name + " - Credential Audit occurred with no associated Access audit - EventKey: " + ek);
          }
        }
        else
        {
          // Any other audit first lets a pending stash go out through SendOrphanedEvent without
          // sendNow, which sends it only if it is more than a second old; a younger stash stays to
          // wait for its credential audit.
          if (LastCredentialMap.TryGetValue(longSerialNumber, out var lastCredential) && lastCredential.EventIndex > 0)
            SendOrphanedEvent(longSerialNumber);
        }

        // Since "0540" also starts with "05", this event is stashed further down with the reported
        // bits as its transaction text; with no report for the serial, the text stays empty and
        // becomes null.
        if (ek.StartsWith("0540"))
          if (LastCredentialReport.TryGetValue(longSerialNumber, out var credBits))
            auditCode = "Bits: " + credBits;

        // For these three keys, the last four hex characters are a number divided by 1000 and
        // shown as volts. For example, "01000BB8" gives 3000 / 1000 = 3 and the text "Voltage 3v",
        // and the key becomes "01000000", so it matches the map entry for the event kind rather
        // than for the value.
        if (ek.StartsWith("0100") || ek.StartsWith("0101") || ek.StartsWith("0102"))
        {
          var voltage = uint.Parse(ek.Substring(4, 4), NumberStyles.HexNumber) / 1000d;
          ek = ek.Substring(0, 4) + "0000";
          auditCode = string.Format("Voltage {0}v", voltage);
        }

        // Same pattern as the voltage case: the low four hex digits become a decimal count in the
        // text and are zeroed in the key, so "06080010" gives "Update Count: 16".
        if (ek.StartsWith("0608"))
        {
          var updateCount = uint.Parse(ek.Substring(4, 4), NumberStyles.HexNumber);
          ek = ek.Substring(0, 4) + "0000";
          auditCode = string.Format("Update Count: {0}", updateCount);
        }

        // The value is parsed as hex before display, so "0D03000A" reads as "Fault occurrences:
        // 10".
        if (ek.StartsWith("0D03"))
        {
          var faultOccurrences = uint.Parse(ek.Substring(4, 4), NumberStyles.HexNumber);
          ek = ek.Substring(0, 4) + "0000";
          auditCode = string.Format("Fault occurrences: {0}", faultOccurrences);
        }

        // The count is hex in the key and decimal in the text, so "13000100" reads as "Credentials
        // not in DB: 256".
        if (ek.StartsWith("1300"))
        {
          var RCNMIDX = uint.Parse(ek.Substring(4, 4), NumberStyles.HexNumber);
          ek = ek.Substring(0, 4) + "0000";
          auditCode = string.Format("Credentials not in DB: {0}", RCNMIDX);
        }

        // Unlike the counted variants, these four characters are shown as they arrive, still hex
        // and unparsed; keys 1301 to 1304 differ only in the bit range named in their text.
        if (ek.StartsWith("1301"))
        {
          var bits = ek.Substring(4, 4);
          ek = ek.Substring(0, 4) + "0000";
          auditCode = "Credentials not in DB (0-15 Bits): " + bits;
        }

        if (ek.StartsWith("1302"))
        {
          var bits = ek.Substring(4, 4);
          ek = ek.Substring(0, 4) + "0000";
          auditCode = "Credentials not in DB (16-31 Bits): " + bits;
        }

        if (ek.StartsWith("1303"))
        {
          var bits = ek.Substring(4, 4);
          ek = ek.Substring(0, 4) + "0000";
          auditCode = "Credentials not in DB (31-47 Bits): " + bits;
        }

        if (ek.StartsWith("1304"))
        {
          var bits = ek.Substring(4, 4);
          ek = ek.Substring(0, 4) + "0000";
          auditCode = "Credentials not in DB (48-63 Bits): " + bits;
        }

        // The packet number is parsed as hex like the counts above, and the key is zeroed to its
        // event kind.
        if (ek.StartsWith("0606"))
        {
          var pktNbr = uint.Parse(ek.Substring(4, 4), NumberStyles.HexNumber);
          ek = ek.Substring(0, 4) + "0000";
          auditCode = string.Format("Packet number: {0}", pktNbr);
        }

        // Keys 070F and 0710 report a raw value in the same way; only their zeroed keys, and so
        // their event indexes, differ.
        if (ek.StartsWith("070F"))
        {
          var rawValue = uint.Parse(ek.Substring(4, 4), NumberStyles.HexNumber);
          ek = ek.Substring(0, 4) + "0000";
          auditCode = string.Format("Raw Value: {0}", rawValue);
        }

        if (ek.StartsWith("0710"))
        {
          var rawValue = uint.Parse(ek.Substring(4, 4), NumberStyles.HexNumber);
          ek = ek.Substring(0, 4) + "0000";
          auditCode = string.Format("Raw Value: {0}", rawValue);
        }

        // A key with no map entry produces no event, and it also cannot set the out flags below,
        // since those checks sit inside this branch.
        if (_auditMap.TryGetValue(ek, out eventIdx))
        {
          var credentialNumber = "";
          var firstName = "";
          var lastName = "";
          var userId = 0;
          var hostMacroId = dbEdgeDevice.HostMacro;
          var priority = dbEdgeDevice.Priority;
          // Uses the door's configured time zone, or the server's local zone when none is set. An
          // id that matches no system zone leaves sTz null, and then no event is sent for this
          // audit.
          var sTz = TimeZoneInfo.GetSystemTimeZones().FirstOrDefault(stz =>
            stz.Id == (dbEdgeDevice.TimeZoneId ?? TimeZoneInfo.Local.Id));
          if (sTz != null)
          {
            // The offset is taken at the audit time itself, so daylight saving for that moment
            // applies. Subtracting it turns the lock's local time into UTC: 10:00 with an offset
            // of -05:00 becomes 15:00.
            var offset = sTz.GetUtcOffset(audit.time);
            // Keys in the 05 family are not sent now. They are stashed, replacing whatever the
            // slot held, so that a following "000" credential audit can add the card holder;
            // StashedTime starts the one-second wait that SendOrphanedEvent checks.
            if (ek.Substring(0, 2) == "05")
            {
              if (!LastCredentialMap.ContainsKey(longSerialNumber))
                LastCredentialMap[longSerialNumber] = new DNASendEvent();

              if (LastCredentialMap.TryGetValue(longSerialNumber, out var lastCredential))
              {
                lastCredential.HardwareDescription = dbEdgeDevice.Name;
                lastCredential.TransactionData = string.IsNullOrEmpty(auditCode) ? null : auditCode;
                lastCredential.EventDateTime = audit.time.Subtract(offset);
                lastCredential.EventIndex = eventIdx;
                // Site 1, gateway 2 and door 3 give the text "1.G2.D3".
                lastCredential.Address =
                  $"{dbEdgeDevice.Site}.G{dbEdgeDevice.GatewayID}.D{dbEdgeDevice.DoorID}";
                // Site goes into bit 26 and up, gateway from bit 16, and door into the low bits.
                // Site 1, gateway 2 and door 3 give 67108864 + 131072 + 3 = 67239939. The fields
                // stay apart only while the door id is below 65536 and the gateway id below 1024.
                lastCredential.PackedAddress =
                  (dbEdgeDevice.Site << 26) | (dbEdgeDevice.GatewayID << 16) | dbEdgeDevice.DoorID;
                lastCredential.HostMacro = hostMacroId;
                lastCredential.Priority = priority;
                lastCredential.CameraID = dbEdgeDevice.Camera;
                lastCredential.UniqueKey = dbEdgeDevice.UniqueKey.ToString();
                lastCredential.StashedTime = DateTime.Now;
              }
            }
            else
            {
              // Non-05 events are sent immediately, with card holder fields taken from the locals
              // above, which stay empty for these events.
              var dbSendEvent = new DNASendEvent
              {
                HardwareDescription = dbEdgeDevice.Name,
                TransactionData = string.IsNullOrEmpty(auditCode) ? null : auditCode,
                CardNumber = credentialNumber,
                EventDateTime = audit.time.Subtract(offset),
                EventIndex = eventIdx,
                Address = $"{dbEdgeDevice.Site}.G{dbEdgeDevice.GatewayID}.D{dbEdgeDevice.DoorID}",
                PackedAddress = (dbEdgeDevice.Site << 26) | (dbEdgeDevice.GatewayID << 16) | dbEdgeDevice.DoorID,
                FirstName = firstName,
                LastName = lastName,
                UserID = userId,
                HostMacro = hostMacroId,
                Priority = priority,
                CameraID = dbEdgeDevice.Camera,
                UniqueKey = dbEdgeDevice.UniqueKey.ToString()
              };
              DNASendEvent.SendEvent(dbSendEvent, "Event Sent:" + dbSendEvent.HardwareDescription + "/" +
                                                  dbSendEvent.Address);
            }
          }

          // These tests use the audit text as received, not ek, so they match only these exact
          // upper-case keys. An update audit sets updateStatus and reports the database as
          // unsorted only for the 06030001 variant.
          if (audit._event == "06030000" || audit._event == "06030001")
          {
            updateStatus = true;
            unsortedStatus = audit._event == "06030001";
          }

          // Either of these two keys asks the caller to reload the lock's credentials.
          if (audit._event == "06000004") reloadCredentials = true;
          if (audit._event == "06040000") reloadCredentials = true;
        }
      }
  }

  /// <summary>
  /// Fills the ref arguments from the Keycards row whose KeyCardID equals the id cast to int, and
  /// from the Personnel row with that keycard's UserID. Arguments keep their incoming values when a
  /// row is missing, and credentialNumber can change while the names stay untouched if only the
  /// person is missing. Exceptions are logged and swallowed, so the caller always continues with
  /// whatever was filled.
  /// </summary>
  internal static void GetCredentialNumberFromId(uint credentialId, ref string credentialNumber, ref string firstName,
    ref string lastName, ref int userId)
  {
    try
    {
      Keycard keyRec;
      using (var context = DNAFusion.DbContext())
      {
        keyRec = context.Keycards.FirstOrDefault(key => key.KeyCardID == (int)credentialId);
        if (keyRec != null)
        {
          credentialNumber = keyRec.KeyNumber.ToString();
          var person = context.Personnels.FirstOrDefault(p => p.UserID == keyRec.UserID);

          if (person != null)
          {
            lastName = person.LastName;
            firstName = person.FirstName;
            userId = person.UserID;
          }
        }
      }
    }
    catch (Exception ex)
    {
      Log.WriteException("GetCredentialNumberFromId", ex);
    }
  }

  //<summary>
  //Return the Site Encryption Key for a device with the specified serial number.
  //</summary>
  //<param name="lockSerialNumber">Lock serial number</param>
  //</summary>
  internal static byte[] GetSiteKeyByLongSerialNumber(string lockSerialNumber)
  {
    // Null is returned when the door or its site is missing, or when anything throws; callers such
    // as GetSwordfishDownload test for null to decide whether the lock can be served.
    byte[] sitekey = null;
    try
    {
      using (var context = DNAFusion.DbContext())
      {
        // The serial is compared exactly as given here, without the upper-casing used in
        // ProcessEdgeDeviceAudits.
        var dbEdgeDevice = context.EngageDoors.FirstOrDefault(ed => ed.SerialNumberLong == lockSerialNumber);
        if (dbEdgeDevice != null)
        {
          var dbEdgeSite = context.EngageSites.FirstOrDefault(ed => ed.SiteReference == dbEdgeDevice.SiteReference);
          if (dbEdgeSite != null)
          {
            // The stored key is decrypted by the shared encryptor into Base64 text, which the
            // FromBase64 extension turns into raw key bytes.
            sitekey = OoEncryptor.DecryptHexStringToBase64(dbEdgeSite.SiteKey).FromBase64();
          }
          else
          {
            Log.WriteWarning("GetSiteKeyByLongSerialNumber(): Unable to find Site: " + dbEdgeDevice.SiteReference +
                             " for edge device " + lockSerialNumber + " ");
          }
        }
        else
        {
          Log.WriteWarning("GetSiteKeyByLongSerialNumber(): Unable to find Site for Edge Device Serial: " +
                           lockSerialNumber);
        }
      }

      return sitekey;
    }
    catch (Exception ex)
    {
      Log.WriteException("GetSiteKeyByLongSerialNumber(" + lockSerialNumber + ")", ex);
      return null;
    }
  }

  //<summary>
  //Return the Site Encryption Key for a device with the specified device reference.
  //</summary>
  //<param name="deviceReference">Device reference</param>
  //</summary>
  internal static byte[] GetSiteKeyByDeviceReference(string deviceReference)
  {
    // Same lookup as GetSiteKeyByLongSerialNumber, but by device reference. The download builders
    // pass the result to new OoEncryption instances that encrypt credentials and PINs.
    byte[] sitekey = null;
    try
    {
      using (var context = DNAFusion.DbContext())
      {
        var dbEdgeDevice = context.EngageDoors.FirstOrDefault(ed => ed.DeviceReference == deviceReference);
        if (dbEdgeDevice != null)
        {
          var dbEdgeSite = context.EngageSites.FirstOrDefault(ed => ed.SiteReference == dbEdgeDevice.SiteReference);
          if (dbEdgeSite != null)
          {
            sitekey = OoEncryptor.DecryptHexStringToBase64(dbEdgeSite.SiteKey).FromBase64();
          }
          else
          {
            Log.WriteWarning("GetSiteKeyByDeviceReference(): Unable to find Site: " + dbEdgeDevice.SiteReference +
                             " for edge device " + deviceReference + " ");
          }
        }
        else
        {
          Log.WriteWarning("GetSiteKeyByDeviceReference(): Unable to find Site for Edge Device reference: " +
                           deviceReference);
        }
      }

      return sitekey;
    }
    catch (Exception ex)
    {
      Log.WriteException("GetSiteKeyByDeviceReference(" + deviceReference + ")", ex);
      return null;
    }
  }

  /// <summary>
  /// Copies firmware, hardware, manufacturing and battery values reported by a lock into its door
  /// row. Nothing happens when no door has this serial, and exceptions are not caught here.
  /// </summary>
  internal static void UpdateReportedDeviceConfig(string longSerialNumber, EdgeDeviceConfig configReceived)
  {
    using (var context = DNAFusion.DbContext())
    {
      var dbEdgeDevice = context.EngageDoors.FirstOrDefault(ed => ed.SerialNumberLong == longSerialNumber);
      if (dbEdgeDevice != null)
      {
        dbEdgeDevice.BatteryVoltage = configReceived.battv.main;
        dbEdgeDevice.Lockfw = configReceived.fwVer.lockfw;
        dbEdgeDevice.Rdrfw = configReceived.fwVer.credRdr;
        dbEdgeDevice.Lockhwver = configReceived.lockPrmtrs.hwVer;
        dbEdgeDevice.Lockmfgdt = configReceived.lockPrmtrs.mfgDt;
        dbEdgeDevice.Rdrhwver = configReceived.rdrPrmtrs.hwVer;
        dbEdgeDevice.Rdrmfgdt = configReceived.rdrPrmtrs.mfgDt;
        // A lock reporting its configuration this way is marked as Wi-Fi and confirmed, which puts
        // it in the set that SendLockStatus reports when called with an empty key.
        dbEdgeDevice.Wifi = true;
        dbEdgeDevice.ConfirmedWifi = true;
        // The SSID stays as it was when the report carries no Wi-Fi settings.
        if (configReceived.wifiStngs != null)
          dbEdgeDevice.SSIDName = configReceived.wifiStngs.Ssid;

        // Saving must come before SendLockStatus, which reads the door through its own context and
        // so sees the new values only once they are committed.
        context.SaveChanges();
        SendLockStatus(dbEdgeDevice.DeviceReference);
      }
    }
  }

  //<summary>
  //Generate remote download file for swordfish
  //</summary>
  //<param name="longSerialNumber">Long serial number for the lock being updated</param>
  //<param name="lastConfigTime">The time that the last configration was sent to the swordfish</param>
  //</summary>
  internal static string GetSwordfishDownload(string longSerialNumber, DateTime lastConfigTime,
    HttpRequest srcRequest)
  {
    // The site key serves only as a presence test: a lock without a resolvable key gets an empty
    // string. Otherwise the serial is mapped to the door's device reference (or an empty string),
    // and any lastConfigTime other than MinValue asks for an incremental download instead of a
    // full one.
    string messageToSend;
    using (var context = DNAFusion.DbContext())
    {
      messageToSend = GetSiteKeyByLongSerialNumber(longSerialNumber) != null
        ? GetObjectBaseForFullDownload(
            context.EngageDoors.FirstOrDefault(ed => ed.SerialNumberLong == longSerialNumber)?.DeviceReference ?? "",
            lastConfigTime != DateTime.MinValue, srcRequest).Serialize()
        : "";
    }
    // The serialized message is logged in full, under the serial number.
    Log.WriteLine("Engage Wifi:Download-" + longSerialNumber + ":" + messageToSend);
    return messageToSend;
  }

  //<summary>
  //Generate an ObjectBase for downloads to Wi-Fi lock
  //</summary>
  internal static ObjectBase GetObjectBaseForFullDownload(string uniqueKey,
    bool wiFiLockIncrementalDownloadRequest = false, HttpRequest srcRequest = null)
  {
    // The context here serves the status-based credential lists and the tracking rewrite below,
    // while the other builders called here open their own contexts. Despite its name, uniqueKey is
    // a device reference in every lookup it feeds.
    using (var context = DNAFusion.DbContext())
    {
      // All current user records for the device. In the incremental case they are only a pool from
      // which the add and update lists pick records by keycard id.
      var credentialsToDownload = GetAllUserRecordsForDevice(uniqueKey);
      UserRecordBlock userRecordBlockToDownload;

      // An incremental download sends deletes from rows marked "D", updates from "U" and adds from
      // "A". A full download sets deleteAll and sends every record, sorted by sortKey, as an add.
      if (wiFiLockIncrementalDownloadRequest)
        userRecordBlockToDownload = new UserRecordBlock
        {
          deleteAll = false,
          delete = CredentialsToDelete(context, uniqueKey),
          update = CredentialsToUpdate(context, uniqueKey, credentialsToDownload),
          add = CredentialsToAdd(context, uniqueKey, credentialsToDownload)
        };
      else
        userRecordBlockToDownload = new UserRecordBlock
        {
          deleteAll = true,
          delete = Array.Empty<DeleteUser>(),
          update = Array.Empty<UserRecord>(),
          add = credentialsToDownload.OrderBy(ctd => ctd.sortKey).ToArray()
        };

      // Exactly one of the two schedule blocks is filled: extended locks get schedulesExt with
      // schedules null, and other locks get the reverse.
      var useExtendSchedule = Utility.UsesExtendedSchedules(uniqueKey);
      var isRcSeriesLock = Utility.IsRcSeriesLock(uniqueKey);
      var credentialScheduleBlockToDownload = useExtendSchedule
        ? null
        : GetCredentialScheduleBlock(uniqueKey, isRcSeriesLock);
      var extCredentialScheduleBlockToDownload = useExtendSchedule
        ? GetExtCredentialScheduleBlock(uniqueKey)
        : null;
      var holidayBlockToDownload = GetHolidayBlock(uniqueKey);
      var autoUnlockBlockToDownload = GetAutoUnlockBlock(uniqueKey);
      var databaseBlock = new DatabaseBlock
      {
        usrRcrd = userRecordBlockToDownload,
        schedules = credentialScheduleBlockToDownload,
        schedulesExt = extCredentialScheduleBlockToDownload,
        holidays = holidayBlockToDownload,
        autoUnlock = autoUnlockBlockToDownload
      };
      var configBlockToDownload = GetConfigurationBlock(uniqueKey, srcRequest);

      // After the message is built, the door's tracking rows are replaced by one "N" row per
      // downloaded record, in both the full and incremental case, so pending A, U and D marks are
      // cleared. A failure here is only logged, and the message is still returned.
      try
      {
        context.EngageDoorCredentials.RemoveRange(
          context.EngageDoorCredentials.Where(dc => dc.DeviceRef == uniqueKey));
        var edcRecords = credentialsToDownload.Select(c => new EngageDoorCredential
        {
          DeviceRef = uniqueKey,
          KeycardId = (int)c.usrID,
          LastDownload = DateTime.Now,
          Status = "N"
        });
        context.EngageDoorCredentials.AddRange(edcRecords);
        context.SaveChanges();
      }
      catch (Exception ex)
      {
        Log.WriteError("Error Adding/Removing EngageDoorCredentials in full Wifi Lock (" + uniqueKey +
                         ") download: " + ex.Message);
      }

      // This time feeds Utility.DatabaseDownloadTime, which sets when the lock is told to call
      // back.
      var nextDatabaseDownloadTime = GetNextDatabaseDownloadTime(uniqueKey);

      var objectBase = new ObjectBase
      {
        DatabaseBlock = databaseBlock,
        ConfigurationBlock = configBlockToDownload,
        DbDownloadTime = Utility.DatabaseDownloadTime(uniqueKey, nextDatabaseDownloadTime),
        NextDbVersionTimeStamp = GetNxtDbVerTs(),
        Processed = false
      };

      return objectBase;
    }
  }


  /// <summary>
  /// Returns the records about to be downloaded whose keycard id has a tracking row with status "A"
  /// for this door; rows whose keycard has no current record are dropped. A query failure is logged
  /// and returns what was collected so far.
  /// </summary>
  private static UserRecord[] CredentialsToAdd(DnaFusionModel context, string uniqueKey,
    List<UserRecord> credentialsToDownload)
  {
    var credentialsToAdd = new List<UserRecord>();
    try
    {
      var edcRecords = (from edc in context.EngageDoorCredentials
          where edc.DeviceRef == uniqueKey && edc.Status == "A"
          select edc
        ).ToList();

      foreach (var curRec in edcRecords)
      {
        // Only the first match per keycard id is taken, so when the pool holds more than one
        // record with the same usrID, only one of them is added.
        var credFound = credentialsToDownload.FirstOrDefault(ctd => (long)ctd.usrID == curRec.KeycardId);
        if (credFound != null) credentialsToAdd.Add(credFound);
      }
    }
    catch (Exception ex)
    {
      Log.WriteException("Error retrieving credentials to add for Wifi lock (" + uniqueKey + ") download", ex);
    }

    return credentialsToAdd.ToArray();
  }

  /// <summary>
  /// Same selection as CredentialsToAdd, but for tracking rows marked "U"; the chosen records go
  /// into the update list.
  /// </summary>
  private static UserRecord[] CredentialsToUpdate(DnaFusionModel context, string uniqueKey,
    List<UserRecord> credentialsToDownload)
  {
    var credentialsToUpdate = new List<UserRecord>();
    try
    {
      var edcRecords = (from edc in context.EngageDoorCredentials
          where edc.DeviceRef == uniqueKey && edc.Status == "U"
          select edc
      ).ToList();

      foreach (var curRec in edcRecords)
      {
        var credFound = credentialsToDownload.FirstOrDefault(ctd => (long)ctd.usrID == curRec.KeycardId);
        if (credFound != null) credentialsToUpdate.Add(credFound);
      }
    }
    catch (Exception ex)
    {
      Log.WriteException("Error retrieving credentials to update for Wifi lock (" + uniqueKey + ") download", ex);
    }

    return credentialsToUpdate.ToArray();
  }

  /// <summary>
  /// Builds delete entries for tracking rows marked "D". The row's own key number, facility code
  /// and format are preferred; otherwise they come from Keycards, which is also the only source of
  /// a PIN here. Each usable row gives an encrypted card entry and, when PINs are sent as
  /// credentials, an encrypted PIN entry.
  /// </summary>
  private static DeleteUser[] CredentialsToDelete(DnaFusionModel context, string uniqueKey)
  {
    var credentialsToDelete = new List<DeleteUser>();
    // PIN deletes are built only when the setting is on and the door uses a keypad.
    var sendPinsAsCredential = AppSettings.SendPinsAsCredential && Utility.UsesKeypad(uniqueKey);
    try
    {
      // A null site key from the lookup goes straight into the encryptor here; an exception from
      // it is caught below and ends the whole list.
      var ooEncryption = new OoEncryption(GetSiteKeyByDeviceReference(uniqueKey));
      var edcRecords = (from edc in context.EngageDoorCredentials
          where edc.DeviceRef == uniqueKey && edc.Status == "D"
          select edc
      ).ToList();

      foreach (var curRec in edcRecords)
      {
        var credentialFormat = 0u;
        var facilityCode = 0u;
        ulong keyNumber = 0;
        var pin = string.Empty;
        // The row's copy is used only when all three values are present. Otherwise Keycards is
        // read, and a missing Keycards row leaves the format and key number at 0.
        if (curRec.CredentialFormat != null && curRec.FacilityCode != null && curRec.KeyNumber != null)
        {
          credentialFormat = (uint)curRec.CredentialFormat;
          facilityCode = (uint)curRec.FacilityCode;
          keyNumber = (ulong)curRec.KeyNumber;
        }
        else
        {
          var deleteCardRec = context.Keycards.FirstOrDefault(r => r.KeyCardID == curRec.KeycardId);
          if (deleteCardRec != null)
          {
            credentialFormat = (uint)deleteCardRec.CredentialFormat;
            facilityCode = (uint)(deleteCardRec.FacilityCode ?? 0);
            keyNumber = (ulong)(deleteCardRec.KeyNumber ?? 0);
            pin = deleteCardRec.PIN2;
          }
        }

        // A row whose format and key number are both 0, which includes a missing Keycards row, is
        // skipped with an error log.
        if (credentialFormat > 0 || keyNumber > 0)
        {
          // An encoding failure drops the card entry but not the PIN entry built below.
          if (GenCardFormats.EncodeCardHexEngage(credentialFormat, facilityCode, keyNumber, out var primaryCredential,
                AppSettings.VerboseEncodingLog))
          {
            var deleteCredential = new DeleteUser
            {
              PrimaryCredential = ooEncryption.EncryptHexString(primaryCredential),
              PrimaryCredType = CredentialTypeEnum.card,
              usrID = (uint)curRec.KeycardId
            };
            credentialsToDelete.Add(deleteCredential);
          }
          else
          {
            Log.WriteError(string.Format("CredentialsToDelete({0}): Invalid credential encoding: Fmt: {1}, Key: {2}, FC: {3}",
              uniqueKey, credentialFormat, keyNumber, facilityCode));
          }

          // The PIN is padded to the fixed 32-character width before encryption, the same width
          // used wherever a PIN delete is built.
          if (sendPinsAsCredential && !string.IsNullOrEmpty(pin))
          {
            var deletePin = new DeleteUser
            {
              PrimaryCredential = ooEncryption.EncryptHexString(pin.PadRight(MaxExtendedScheduleInterval, 'F')),
              PrimaryCredType = CredentialTypeEnum.pin,
              usrID = (uint)curRec.KeycardId
            };
            credentialsToDelete.Add(deletePin);
          }
        }
        else
        {
          Log.WriteError(
            "Unable to remove credential because system did not have enough information to encode it.");
        }
      }
    }
    catch (Exception ex)
    {
      Log.WriteException("Error retrieving credentials to delete for Wifi lock (" + uniqueKey + ") download", ex);
    }

    return credentialsToDelete.ToArray();
  }

  //<summary>
  //Get next database download time
  //</summary>
  //<param name="uniqueKey">Lock's device reference</param>
  //<returns>DateTime</returns>
  internal static DateTime GetNextDatabaseDownloadTime(string uniqueKey)
  {
    // Returns 24 hours from now in server local time when the door is unknown. For a known door it
    // starts from the current time in the door's zone (or server local time when the zone id is
    // not found), then adds the minutes from a debug file or the door's WifiCallBackFrequency in
    // hours. For example, a frequency of 6 at 08:00 door time gives 14:00.
    DateTime nextDatabaseDownloadTime;

    var nowDateTime = DateTime.Now;
    nextDatabaseDownloadTime = nowDateTime.AddHours(24);
    using (var context = DNAFusion.DbContext())
    {
      var lockInDb = context.EngageDoors.FirstOrDefault(ed => ed.DeviceReference == uniqueKey);
      if (lockInDb != null)
      {
        var sTz = TimeZoneInfo.GetSystemTimeZones().FirstOrDefault(stz =>
          stz.Id == (lockInDb.TimeZoneId ?? TimeZoneInfo.Local.Id));
        nextDatabaseDownloadTime = sTz != null
          ? TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, sTz)
          : DateTime.Now;

        var path = Path.Combine(
          Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), "PrilaRio, Inc", "Engage",
          "DebugWifiCallBackMinutes.txt");
        var callBackMinutes = 0;
        // The file text is parsed as an integer, and text that cannot be parsed throws out of this
        // method since nothing here catches it; zero or a negative value falls back to the door's
        // frequency.
        if (File.Exists(path))
          callBackMinutes = Convert.ToInt32(File.ReadAllText(path));

        // A frequency of zero or below is replaced by 24 hours.
        nextDatabaseDownloadTime = callBackMinutes > 0
          ? nextDatabaseDownloadTime.AddMinutes(callBackMinutes)
          : nextDatabaseDownloadTime.AddHours(lockInDb.WifiCallBackFrequency > 0
            ? lockInDb.WifiCallBackFrequency
            : 24);
      }
    }

    return nextDatabaseDownloadTime;
  }

  //<summary>
  //Generate a ConfigurationBLock Struct quesry the database for this lock's configuration settings
  //set defaults for those not found in the database
  //</summary>
  //<param name="uniqueKey">Lock unique key</param>
  //</summary>
  internal static ConfigurationBlock GetConfigurationBlock(string uniqueKey, HttpRequest srcRequest = null)
  {
    // Returned with the type's default values when no door has this device reference.
    var configBlock = new ConfigurationBlock();


    using (var context = DNAFusion.DbContext())
    {
      var lockInDb = context.EngageDoors.FirstOrDefault(ed => ed.DeviceReference == uniqueKey);
      if (lockInDb != null)
      {
        var ssDst = "";
        var seDst = "";
        var sTz = TimeZoneInfo.GetSystemTimeZones().FirstOrDefault(stz =>
          stz.Id == (lockInDb.TimeZoneId ?? TimeZoneInfo.Local.Id));
        // The adjustment rule in force now is chosen by its DateStart and DateEnd; no rule, or no
        // zone, turns DST off in the block.
        var adRul = (sTz?.GetAdjustmentRules() ?? Array.Empty<TimeZoneInfo.AdjustmentRule>()).FirstOrDefault(adr =>
          adr.DateStart <= DateTime.Now && DateTime.Now <= adr.DateEnd);
        if (adRul != null)
        {
          // Each transition is encoded as the month in one hex digit, then the weekday number, the
          // week of the month and a fixed 2. Month 3, Sunday, week 2 gives "3022", and month 11,
          // Sunday, week 1 gives "B012".
          ssDst = string.Format("{0:X1}{1:d1}{2:d1}{3:d1}", adRul.DaylightTransitionStart.Month,
            (uint)adRul.DaylightTransitionStart.DayOfWeek, adRul.DaylightTransitionStart.Week, 2);
          seDst = string.Format("{0:X1}{1:d1}{2:d1}{3:d1}", adRul.DaylightTransitionEnd.Month,
            (uint)adRul.DaylightTransitionEnd.DayOfWeek, adRul.DaylightTransitionEnd.Week, 2);
        }

        // The family read here, with nde passed as the fallback, decides which groups of settings
        // are written below.
        var family = Utility.StringToEnum<DeviceModelEnum>(lockInDb.DeviceType, DeviceModelEnum.nde);

        // A null strike time defaults to 3, just as door prop defaults to 10 and ADA to 15 further
        // down.
        configBlock.relock = (ushort)(lockInDb.MaxStrike ?? 3);
        configBlock.dstEnable = adRul != null;
        configBlock.dstStart = adRul != null ? ssDst : null;
        configBlock.dstEnd = adRul != null ? seDst : null;
        // The lock clock is set to the current time in the door's zone, or server local time when
        // no zone is found.
        configBlock.rtcTime = sTz != null ? TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, sTz) : DateTime.Now;
        configBlock.AuditIdEnable = lockInDb.EnableAuditId;
        configBlock.CreateInvalidCardAudit = true;

        // Control locks skip this whole group, so their door, LED, battery and reader settings
        // keep the block's defaults.
        if (!Utility.IsControlLock(family))
        {
          configBlock.type = Utility.IntToEnum<ConfigTypeEnum>(lockInDb.ExtendedMode, ConfigTypeEnum.strm);
          configBlock.doorProp = (ushort)(lockInDb.DelayToClose ?? 10);
          configBlock.doorPropEn = Utility.IsDeviceReaderController(family)
            ? lockInDb.EnableDoorProp
            : null;
          configBlock.ada = (ushort)(lockInDb.ADAStrikeHeld ?? 15);
          configBlock.firstManIn = lockInDb.first_man_in;
          configBlock.blinkIntLed = Utility.SupportsBlinkInteriorLed(family)
            ? lockInDb.blink_int_led_locked
            : null;
          configBlock.rapidBlink = Utility.SupportsPrivacyRapidBlink(family)
            ? lockInDb.privacy_rapid_blink
            : null;

          if (!Utility.IsDeviceReaderController(family))
          {
            // Each of these tri-state settings passes 1 and 2 through and maps every other stored
            // value to 0; 5 or -1 both become 0.
            configBlock.wifiAlertEn =
              (WifiAlertEnableEnum)(lockInDb.wifi_alert_enable == 2
                ? 2
                : lockInDb.wifi_alert_enable == 1
                  ? 1
                  : 0);
            configBlock.ReaderSensitivity = (ReaderSensitivityEnum)(lockInDb.reader_sensitivity == 2
              ? 2
              : lockInDb.reader_sensitivity == 1
                ? 1
                : 0);
            configBlock.battFail =
              (BatteryFailStateEnum)(lockInDb.batt_fail_state == 2
                ? 2
                : lockInDb.batt_fail_state == 1
                  ? 1
                  : 0);
          }

          configBlock.dpsEn = lockInDb.dpos_enable;
          configBlock.bprEn = lockInDb.beeper_enable;

          configBlock.proxConfHID = lockInDb.hid_enable;
          configBlock.proxConfGECASI = lockInDb.casi_enable;
          configBlock.proxConfGE4001 = lockInDb.ge4001_enable;
          configBlock.proxConfGE4002 = lockInDb.ge4002_enable;
          configBlock.proxConfAWID = lockInDb.awid_enable;

          configBlock.uid14443 = lockInDb.mifare_uid_enable;
          configBlock.mi14443 = lockInDb.mifare_enable;
          configBlock.mip14443 = lockInDb.mifare_plus_enable;
          configBlock.noc14443 = lockInDb.mifare_noc_enable;

          configBlock.uid15693 = lockInDb.iclass_uid_enable;
          configBlock.iClsUID40b = lockInDb.iclass_uid40bit_enable;

          // Only a stored 1 selects format 1; any other value selects 0.
          configBlock.IClassFormat = (ClassFormatEnum)(lockInDb.iclass_64bitCSN_enable == 1 ? 1 : 0);
          configBlock.BlockConstructionMode = lockInDb.BlockConstructionMode;
        }

        // BLE range and performance are set only when BLE is enabled, and performance only for
        // families that support it.
        if (Utility.SupportsBleCredentials(family))
        {
          configBlock.bleCredEn = lockInDb.EnableBle;
          if (lockInDb.EnableBle)
          {
            configBlock.BleCredentialRange =
              Utility.IntToEnum<BleCredRangeEnum>(lockInDb.BleCredRange);
            if (Utility.SupportsBlePerformance(family))
              configBlock.BlePerformance = Utility.IntToEnum<BlePerfEnum>(lockInDb.BLEPerformance);
          }
        }

        // Reader-controller families get their LED, keypad, tamper, input and output settings
        // here. The gateway row is matched on the door's own device reference.
        if (Utility.IsDeviceReaderController(family))
        {
          var gatewayInDb = context.EngageGateways.FirstOrDefault(ed => ed.DeviceReference == uniqueKey);
          configBlock.StandByLedColor = Utility.IntToEnum<LedStandByColorEnum>(lockInDb.StandByLedColor);
          configBlock.StandByLedState = Utility.IntToEnum<LedStandByStateEnum>(lockInDb.StandByLedState);
          configBlock.CredentialReadLed = Utility.IntToEnum<LedCredentialReadEnum>(lockInDb.CredReadLed);
          configBlock.BackLightTimeOut = (ushort)lockInDb.BackLightTimeOut;
          configBlock.KeyStrokeTimeOut = (ushort)lockInDb.KeyStrokeTimeOut;
          configBlock.PinLength = (ushort)lockInDb.PinLength;
          configBlock.EnabledKeyPad = lockInDb.EnablePins;
          configBlock.LockOnClose = lockInDb.LockOnClose;
          configBlock.RcTamperFail = Utility.IntToEnum<RCTamerFailEnum>(lockInDb.TamperFailSafeMode);
          configBlock.NewAutoHolidayEvents = lockInDb.NewHolidayAudits;
          configBlock.RexWithoutNotification = lockInDb.NoNotifyOnRex;
          configBlock.EnableAsm = lockInDb.EnableAsm;
          configBlock.AsmKey = lockInDb.AsmKey;
          configBlock.BeepOnTamper = lockInDb.BeepOnTamper;
          configBlock.TamperSensitivity = Utility.IntToEnum<TamperSensitivityEnum>(lockInDb.TamperSensitivity);
          configBlock.NetworkTimeout = lockInDb.NetworkTimeOut;
          configBlock.ExtendedCredentialSchedules = lockInDb.EnableExtSched;
          configBlock.TwoFactorTimeOut = lockInDb.TwoFactorTO;
          configBlock.AutoWBadge = lockInDb.AutoWBadge;
          configBlock.InputPoints =
            Utility.BuildRcInputPoints(lockInDb.Input1, lockInDb.Input2, lockInDb.Input3);
          configBlock.OutputPoints =
            Utility.BuildRcOutputPoints(lockInDb.Output1, lockInDb.Output2, lockInDb.Output3);

          if (gatewayInDb != null)
          {
            // When no cached gateway device is found, no keep-alive value is sent.
            var gatewayDevice = EngageManager.GetGatewayDevice(gatewayInDb.ID);
            // Verify that the proper keepalive time is sent to the lock by comparing the value with the currently cached device value.
            // If different send the updated value and update the chached device value.
            if (gatewayDevice != null && gatewayInDb.keep_alive_time != gatewayDevice.KeepAliveTime)
            {
              configBlock.EthernetConfig = new EdgeDeviceEthConfig
                { wsKeepAlive = gatewayInDb.keep_alive_time.ToString() };
              gatewayDevice.KeepAliveTime = gatewayInDb.keep_alive_time;
            }
          }
        }

        // A null fwNextUpdate becomes MinValue, giving a difference far outside the window, so no
        // firmware data is sent.
        var fwUpdateDiff = (lockInDb.fwNextUpdate ?? DateTime.MinValue) - DateTime.Now;

        // Firmware settings go out only when the scheduled update lies within 48 hours of now,
        // before or after.
        if (fwUpdateDiff.TotalHours > -48 && fwUpdateDiff.TotalHours < 48) // 2 days
        {
          var firmwareUrlPath = string.Empty;
          if (srcRequest != null)
          {
            // The base address of the current request, when there is one, is passed to
            // Utility.GetFirmwareFiles; without a request, an empty string is passed.
            var baseUri = new Uri($"{srcRequest.Scheme}://{srcRequest.Host}{srcRequest.PathBase}");
            firmwareUrlPath = baseUri.ToString();
          }

          var url = lockInDb.fwUrlOverride;
          // An override URL wins. Otherwise the firmware list is looked up by the door's device
          // type, blocking on the task through .Result.
          if (string.IsNullOrEmpty(url))
            if (Utility.GetFirmwareFiles(firmwareUrlPath).Result.TryGetValue(lockInDb.DeviceType, out var ff))
              url = ff.Url;
            else
              Log.WriteError("Lock: " + lockInDb.Name + " was unable to configure firmware update as firmware for lock type (" + lockInDb.DeviceType + ") was not available");

          if (!string.IsNullOrEmpty(url) && lockInDb.fwNextUpdate != null)
          {
            var fwImplTm = DateTime.MinValue;
            // An update time less than two minutes ahead, or already past, is sent as MinValue;
            // otherwise the scheduled time itself is sent, so an update 30 minutes ahead sends
            // that time.
            if (fwUpdateDiff.TotalMinutes > 2) fwImplTm = (DateTime)lockInDb.fwNextUpdate;

            configBlock.fwDwnldTm = DateTime.MinValue;
            configBlock.fwImplTm = fwImplTm;
            configBlock.fwurl = url;
            // Clearing the override and the schedule and saving means the firmware fields go into
            // one configuration block only; later blocks omit them until a new update is
            // scheduled.
            lockInDb.fwUrlOverride = null;
            lockInDb.fwNextUpdate = null;
            context.SaveChanges();
          }
        }
      }
    }

    return configBlock;
  }

  //<summary>
  //Generate an array of AutoUnlockBlock Struct by querying the database for this lock's auto unlock settings
  //</summary>
  //<param name="uniqueKey">Lock unique key</param>
  //</summary>
  internal static AutoUnlockBlock[] GetAutoUnlockBlock(string uniqueKey)
  {
    // Each interval of the door's unlock schedule (joined on schedule set and UnlockTZ) with both
    // times present becomes two entries with the same days: pass at its begin time and sec at its
    // end time. The times are minute counts split by 60, so begin 480 and end 1080 on Monday give
    // pass at 8:00 and sec at 18:00.
    var autoUnlockBlocks = new List<AutoUnlockBlock>();

    using (var context = DNAFusion.DbContext())
    {
      var curSchedules = from schi in context.TimeScheduleIntervals
        join ed in context.EngageDoors on new
        {
          Set = schi.TimeScheduleSet,
          Sched = schi.TimeSchedule
        } equals new
        {
          Set = ed.TimeScheduleSet,
          Sched = (int)ed.UnlockTZ
        }
        where ed.DeviceReference == uniqueKey && schi.BeginMPM != null && schi.EndMPM != null
        select schi;

      // Intervals with no weekday set still produce both entries, with an empty day array.
      foreach (var curSchedule in curSchedules)
      {
        var days = new List<ScheduleDaysEnum>();
        if (curSchedule.Sunday) days.Add(ScheduleDaysEnum.Su);
        if (curSchedule.Monday) days.Add(ScheduleDaysEnum.Mo);
        if (curSchedule.Tuesday) days.Add(ScheduleDaysEnum.Tu);
        if (curSchedule.Wednesday) days.Add(ScheduleDaysEnum.We);
        if (curSchedule.Thursday) days.Add(ScheduleDaysEnum.Th);
        if (curSchedule.Friday) days.Add(ScheduleDaysEnum.Fr);
        if (curSchedule.Saturday) days.Add(ScheduleDaysEnum.Sa);

        autoUnlockBlocks.Add(new AutoUnlockBlock
        {
          AutoUnlockAction = AutoUnlockActionEnum.pass,
          StartHour = (uint)((curSchedule.BeginMPM ?? 0) / 60),
          StartMinute = (uint)((curSchedule.BeginMPM ?? 0) % 60),
          days = days.ToArray()
        });

        autoUnlockBlocks.Add(new AutoUnlockBlock
        {
          AutoUnlockAction = AutoUnlockActionEnum.sec,
          StartHour = (uint)((curSchedule.EndMPM ?? 0) / 60),
          StartMinute = (uint)((curSchedule.EndMPM ?? 0) % 60),
          days = days.ToArray()
        });
      }
    }


    return autoUnlockBlocks.ToArray();
  }


  //<summary>
  //Generate an array of CredentialScheduleBlock Struct by querying the database for this lock's credential schedules
  //</summary>
  //<param name="uniqueKey">Lock unique key</param>
  //</summary>
  internal static CredentialScheduleBlock[] GetCredentialScheduleBlock(string uniqueKey, bool isRcSeriesLock = false)
  {
    // Counts schedule numbers already given a placeholder; it carries over from one schedule to
    // the next.
    var credentialScheduleBlocks = new List<CredentialScheduleBlock>();
    var tsSeen = 0;
    using (var context = DNAFusion.DbContext())
    {
      // Only schedules numbered up to MaxLegacySchedule in the door's schedule set are taken.
      var curSchedules = from ts in context.TimeSchedules
          join ed in context.EngageDoors
            on ts.TimeScheduleSet equals ed.TimeScheduleSet
          where ed.DeviceReference == uniqueKey && ts.TimeSchedule1 <= MaxLegacySchedule
          select ts
        ;

      // Two-factor settings are loaded once for the door and filtered in memory for each interval.
      var 
       twoFactorConfigs = context.EngageTwoFactorConfigurations.Where(tf => tf.DeviceId == uniqueKey).ToList();

      foreach (var curSchedule in curSchedules.OrderBy(cs => cs.TimeSchedule1).ToList())
      {
        // Before a schedule's own block, an empty placeholder with day none is added for each
        // counter value below the schedule's number, up to the legacy limit; a first schedule
        // numbered 2 thus gets two placeholders ahead of it.
        for (; tsSeen < curSchedule.TimeSchedule1 && tsSeen <= MaxLegacySchedule; tsSeen++)
          credentialScheduleBlocks.Add(new CredentialScheduleBlock
          {
            strtHr = 0,
            strtMn = 0,
            lngth = 0,
            days = [ScheduleDaysEnum.none]
          });

        // Intervals with begin and end both 0, no weekday and no holiday count as blank and are
        // left out.
        var intervals = from tsi in context.TimeScheduleIntervals
          where tsi.TimeScheduleSet == curSchedule.TimeScheduleSet &&
                tsi.TimeSchedule == curSchedule.TimeSchedule1 &&
                (tsi.BeginMPM != 0 || tsi.EndMPM != 0 || tsi.Sunday == true || tsi.Monday == true ||
                 tsi.Tuesday == true || tsi.Wednesday == true || tsi.Thursday == true ||
                 tsi.Friday == true || tsi.Saturday == true || tsi.Holiday != 0)
          select tsi;

        // A schedule whose intervals are all blank still takes a slot, with zero length and no
        // days; RC series locks mark that slot single factor.
        if (!intervals.Any())
          credentialScheduleBlocks.Add(new CredentialScheduleBlock
          {
            strtHr = 0,
            strtMn = 0,
            lngth = 0,
            days = [ScheduleDaysEnum.none],
            auth = isRcSeriesLock ? TwoFactorAuthMode.SingleFactor : null
          });
        else
        {
          // Only the lowest-numbered interval is sent for a legacy schedule; any further intervals
          // are not sent.
          var interval = intervals.OrderBy(schi => schi.Interval).First();
          if (interval != null)
          {
            var days = new List<ScheduleDaysEnum>();

            if (interval.Sunday == true) days.Add(ScheduleDaysEnum.Su);
            if (interval.Monday == true) days.Add(ScheduleDaysEnum.Mo);
            if (interval.Tuesday == true) days.Add(ScheduleDaysEnum.Tu);
            if (interval.Wednesday == true) days.Add(ScheduleDaysEnum.We);
            if (interval.Thursday == true) days.Add(ScheduleDaysEnum.Th);
            if (interval.Friday == true) days.Add(ScheduleDaysEnum.Fr);
            if (interval.Saturday == true) days.Add(ScheduleDaysEnum.Sa);

            var startMinutes = (int)(interval.BeginMPM ?? 0);
            var endMinutes = (int)(interval.EndMPM ?? 0);
            // Length is end minus start in minutes, and 0 when the end is earlier. 480 to 1020
            // gives strtHr 8, strtMn 0 and lngth 540, while 1320 to 360 gives length 0.
            var segment = endMinutes >= startMinutes ? endMinutes - startMinutes : 0;

            TwoFactorAuthMode? auth = null;
            // Only RC series locks carry an auth mode: single factor, unless a two-factor row for
            // this schedule number names this interval or 0. The first such row in load order
            // wins.
            if (isRcSeriesLock)
            {
              auth = TwoFactorAuthMode.SingleFactor;
              var twoFactorConfig =
                twoFactorConfigs.FirstOrDefault(tf => tf.TSNo == interval.TimeSchedule &&
                                                      (tf.TSInterval == 0 || tf.TSInterval == interval.Interval));
              if (twoFactorConfig != null)
                auth = (TwoFactorAuthMode)twoFactorConfig.AuthMode;
            }

            credentialScheduleBlocks.Add(new CredentialScheduleBlock
            {
              strtHr = (uint)startMinutes / 60,
              strtMn = (uint)startMinutes % 60,
              lngth = (uint)segment,
              days = days.ToArray(),
              auth = auth
            });
          }
        }
      }
    }

    return credentialScheduleBlocks.ToArray();
  }

  //<summary>
  //Generate an array of ExtCredentialScheduleBlock Struct by querying the database for this lock's credential schedules
  //</summary>
  //<param name="uniqueKey">Lock unique key</param>
  //</summary>
  public static ExtCredentialScheduleBlock[] GetExtCredentialScheduleBlock(string uniqueKey)
  {
    // Produces one block per enabled weekday of each non-blank interval, rather than one per
    // interval, so an interval on Monday to Friday gives five blocks, each with only that day's
    // start, end and auth filled. IntervalId numbers these blocks from 1 within each schedule.
    var extcredentialScheduleBlocks = new List<ExtCredentialScheduleBlock>();

    using (var context = DNAFusion.DbContext())
    {
      var curSchedules = from ts in context.TimeSchedules
          join ed in context.EngageDoors
            on ts.TimeScheduleSet equals ed.TimeScheduleSet
          where ed.DeviceReference == uniqueKey && ts.TimeSchedule1 <= MaxExtendedSchedule
          select ts
        ;

      var twoFactorConfigs = context.EngageTwoFactorConfigurations.Where(tf => tf.DeviceId == uniqueKey).ToList();

      foreach (var curSchedule in curSchedules.OrderBy(cs => cs.TimeSchedule1).ToList())
      {
        var intervals = from tsi in context.TimeScheduleIntervals
          where tsi.TimeScheduleSet == curSchedule.TimeScheduleSet &&
                tsi.TimeSchedule == curSchedule.TimeSchedule1 &&
                (tsi.BeginMPM != 0 || tsi.EndMPM != 0 || tsi.Sunday == true || tsi.Monday == true ||
                 tsi.Tuesday == true || tsi.Wednesday == true || tsi.Thursday == true ||
                 tsi.Friday == true || tsi.Saturday == true || tsi.Holiday != 0)
          select tsi;


        // Restarts at 1 for every schedule, so the 32-entry cap applies to each schedule and not
        // to the whole array.
        var intervalIdCnt = 1;
        // Sort the query above by Interval, then act on each record
        foreach (var interval in intervals.OrderBy(schi => schi.Interval).ToList())
        {
          var startMinutes = (int)(interval.BeginMPM ?? 0);
          var endMinutes = (int)(interval.EndMPM ?? 0);
          var startHours = (uint)startMinutes / 60;
          var startMin = (uint)startMinutes % 60;
          // Times are four-digit HHMM text, so 510 minutes gives "0830" and 1020 gives "1700".
          var startTime = $"{startHours:D2}{startMin:D2}";
          var endHours = (uint)endMinutes / 60;
          var endMin = (uint)endMinutes % 60;
          var endTime = $"{endHours:D2}{endMin:D2}";

          // Unlike the legacy builder, every lock gets an auth mode here: single factor, unless a
          // two-factor row matches this schedule and this interval or 0.
          TwoFactorAuthMode? auth = TwoFactorAuthMode.SingleFactor;
          var twoFactorConfig = twoFactorConfigs.FirstOrDefault(tf => tf.TSNo == curSchedule.TimeSchedule1 &&
                                                                      (tf.TSInterval == interval.Interval ||
                                                                       tf.TSInterval == 0));
          if (twoFactorConfig != null)
            auth = (TwoFactorAuthMode)twoFactorConfig.AuthMode;


          // Array order fixes the index that the switch below maps to a day: 0 is Sunday, through
          // 6 for Saturday.
          bool[] weekdaysOrder =
            [interval.Sunday, interval.Monday, interval.Tuesday, interval.Wednesday, interval.Thursday, interval.Friday, interval.Saturday];
          var dayNameCounter = 0;
          foreach (var business in weekdaysOrder)
          {
            if (business)
            {
              var extBlock = new ExtCredentialScheduleBlock
              {
                ScheduleId = curSchedule.TimeSchedule1,
                IntervalId = intervalIdCnt++
              };

              switch (dayNameCounter)
              {
                case 0:
                  extBlock.SunStart = startTime;
                  extBlock.SunEnd = endTime;
                  extBlock.SunAuth = auth;
                  break;
                case 1:
                  extBlock.MonStart = startTime;
                  extBlock.MonEnd = endTime;
                  extBlock.MonAuth = auth;
                  break;
                case 2:
                  extBlock.TueStart = startTime;
                  extBlock.TueEnd = endTime;
                  extBlock.TueAuth = auth;
                  break;
                case 3:
                  extBlock.WedStart = startTime;
                  extBlock.WedEnd = endTime;
                  extBlock.WedAuth = auth;
                  break;
                case 4:
                  extBlock.ThuStart = startTime;
                  extBlock.ThuEnd = endTime;
                  extBlock.ThuAuth = auth;
                  break;
                case 5:
                  extBlock.FriStart = startTime;
                  extBlock.FriEnd = endTime;
                  extBlock.FriAuth = auth;
                  break;
                case 6:
                  extBlock.SatStart = startTime;
                  extBlock.SatEnd = endTime;
                  extBlock.SatAuth = auth;
                  break;
              }

              extcredentialScheduleBlocks.Add(extBlock);
            }

            dayNameCounter++;
            // Leaves the day loop once IntervalId 32 has been used. The check after the day loop
            // then ends this schedule's interval loop, and processing continues with the next
            // schedule.
            if (intervalIdCnt > MaxExtendedScheduleInterval) break;
          }

          // Stop when we've reached 32 intervals.
          if (intervalIdCnt > MaxExtendedScheduleInterval) break;
        }
      }
    }

    return extcredentialScheduleBlocks.ToArray();
  }


  //<summary>
  // Get Next DB Version Timestamp
  //</summary>
  //<returns>
  // DB Version Timestamp
  //</returns>
  internal static string GetNxtDbVerTs()
  {
    // Local time as 14 digits (year, month, day, hour, minute, second) between "0x" and a trailing
    // "00", 18 characters in all; two calls within the same second return the same text.
    return string.Format("0x{0:yyyyMMddHHmmss}00", DateTime.Now);
  }

  //<summary>
  // Queue a download for the single credential specified (ONLY OPEN FORMAT CARDS)
  //</summary>
  //<param name="doorRef">The unique key for the door.</param>
  //<param name="cardIdentifier">The identifier of the keycard.</param>
  //</summary>
  internal static void GetObjectBaseForSingleCredentialDownload(string doorRef, int cardIdentifier,
    out ObjectBase singleCredentialDownloadMessage, bool isWiFiLock = false)
  {
    // Builds a partial download for one keycard on one door. The device's user records for just
    // that keycard decide the action: one or two records are sent as adds or updates, none builds
    // delete entries, and any other count sends nothing. The tracking table is then adjusted to
    // match. A message is returned even when the keycard or site key is missing, with all three
    // lists empty.
    var credentialsToDownload = new List<UserRecord>();
    var credentialsToDelete = new List<DeleteUser>();
    var credentialsToUpdate = new List<UserRecord>();
    Keycard cardRec;

    using (var context = DNAFusion.DbContext())
    {
      cardRec = context.Keycards.FirstOrDefault(keyCard => keyCard.KeyCardID == cardIdentifier);
      if (cardRec != null)
      {
        var siteKey = GetSiteKeyByDeviceReference(doorRef);

        // Without a site key no entries are built, and since the tracking steps below act only on
        // non-empty lists, nothing in the table changes.
        if (siteKey != null)
        {
          var ooEncryption = new OoEncryption(siteKey);
          var list = GetAllUserRecordsForDevice(doorRef, -1, new List<int> { cardIdentifier });
          // A PIN record goes into both the update and add lists; a card record is an update when
          // the door already has a tracking row for it, and an add otherwise.
          if (list.Count() == 1 || list.Count == 2)
          {
            foreach (var userRec in list)
            {
              var tz = new StringBuilder();
              if (userRec != null)
              {
                foreach (var curTz in userRec.CredSchedules) tz.Append(string.Format(" {0}", curTz));

                if (userRec.PrimaryCredType == CredentialTypeEnum.pin)
                {
                  credentialsToUpdate.Add(userRec);
                  credentialsToDownload.Add(userRec);
                }
                else
                {
                  Log.WriteLine(string.Format("QueueSingleCredentialDownload(): card {0} has TZs: {1}",
                    cardRec.KeyNumber, tz));
                  if (context.EngageDoorCredentials.Any(dc =>
                        dc.DeviceRef == doorRef && dc.KeycardId == cardIdentifier))
                    credentialsToUpdate.Add(userRec);
                  else
                    credentialsToDownload.Add(userRec);
                }
              }
            }
          }
          else
          {
            // No record means the keycard no longer applies to this door. A delete is built only
            // when the keycard has a key number that encodes successfully, and a PIN delete is
            // added alongside it when keypad PINs are in use.
            if (!list.Any())
            {
              Log.WriteLine(string.Format("QueueSingleCredentialDownload(): DELETING card {0}",
                cardRec.KeyNumber));
              var sendPinsAsCredential = AppSettings.SendPinsAsCredential && Utility.UsesKeypad(doorRef);
              var facilityCode = (uint)(cardRec.FacilityCode ?? 0);
              var credentialFormat = (uint)cardRec.CredentialFormat;
              if (cardRec.KeyNumber != null)
              {
                var keyNumber = (ulong)cardRec.KeyNumber;
                if (GenCardFormats.EncodeCardHexEngage(credentialFormat, facilityCode, keyNumber, out var primaryCredential,
                      AppSettings.VerboseEncodingLog))
                {
                  var deleteCredential = new DeleteUser
                  {
                    PrimaryCredential = ooEncryption.EncryptHexString(primaryCredential),
                    PrimaryCredType = CredentialTypeEnum.card,
                    usrID = (uint)cardRec.KeyCardID
                  };
                  credentialsToDelete.Add(deleteCredential);
                  if (sendPinsAsCredential && !string.IsNullOrEmpty(cardRec.PIN2))
                  {
                    deleteCredential = new DeleteUser
                    {
                      PrimaryCredential = ooEncryption.EncryptHexString(cardRec.PIN2.PadRight(MaxExtendedScheduleInterval, 'F')),
                      PrimaryCredType = CredentialTypeEnum.pin,
                      usrID = (uint)cardRec.KeyCardID
                    };
                    credentialsToDelete.Add(deleteCredential);
                  }
                }
                else
                {
                  Log.WriteError(string.Format(
                    "GetObjectBaseForSingleCredentialDownload: Invalid credential encoding: Fmt: {0}, Key: {1}, FC: {2}",
                    credentialFormat, keyNumber, facilityCode));
                }
              }
            }
          }
        }
      }

      var userRecordBlockToDownload = new UserRecordBlock
      {
        deleteAll = false,
        delete = credentialsToDelete.ToArray(),
        update = credentialsToUpdate.ToArray(),
        add = credentialsToDownload.ToArray()
      };

      var databaseBlock = new DatabaseBlock
      {
        usrRcrd = userRecordBlockToDownload
      };

      // Tracking rows for this keycard on this door get a new LastDownload; rows still marked "A"
      // keep that status, and all others become "U".
      if (credentialsToUpdate.Any())
      {
        try
        {
          foreach (var edc in context.EngageDoorCredentials.Where(edc =>
                     edc.KeycardId == cardIdentifier && edc.DeviceRef == doorRef))
          {
            edc.LastDownload = DateTime.Now;
            if (edc.Status != "A")
              edc.Status = "U";
          }

          context.SaveChanges();
        }
        catch (Exception ex)
        {
          Log.WriteException("Error updating EngageDoorCredentials", ex);
        }
      }

      if (credentialsToDownload.Any())
      {
        try
        {
          // Only card records get a new tracking row, with status "A"; PIN records create none.
          var edcRecords = credentialsToDownload.Where(c => c.PrimaryCredType == CredentialTypeEnum.card).Select(c =>
            new EngageDoorCredential
            {
              DeviceRef = doorRef,
              KeycardId = (int)c.usrID,
              LastDownload = DateTime.Now,
              Status = "A"
            });
          context.EngageDoorCredentials.AddRange(edcRecords);
          context.SaveChanges();
        }
        catch (Exception ex)
        {
          Log.WriteException("Error Adding EngageDoorCredentials:", ex);
        }
      }

      // For Wi-Fi locks, a row marked "A" is removed outright; any other row becomes "D" with the
      // card's key number, facility code and format copied in, which CredentialsToDelete prefers
      // over the Keycards row. Only the first matching row is handled. For other locks, every
      // matching row is removed.
      if (credentialsToDelete.Any(c => c.PrimaryCredType == CredentialTypeEnum.card))
      {
        try
        {
          var edcleRecords = context.EngageDoorCredentials.Where(dc =>
            dc.KeycardId == cardIdentifier && dc.DeviceRef == doorRef);
          if (isWiFiLock)
          {
            var edcDeleteRec = edcleRecords.FirstOrDefault();
            if (edcDeleteRec != null)
            {
              if (edcDeleteRec.Status == "A")
              {
                context.EngageDoorCredentials.Remove(edcDeleteRec);
              }
              else
              {
                edcDeleteRec.LastDownload = DateTime.Now;
                edcDeleteRec.Status = "D";
                if (cardRec != null)
                {
                  edcDeleteRec.KeyNumber = cardRec.KeyNumber;
                  edcDeleteRec.FacilityCode = cardRec.FacilityCode;
                  edcDeleteRec.CredentialFormat = cardRec.CredentialFormat;
                }
              }
            }
          }
          else
          {
            context.EngageDoorCredentials.RemoveRange(edcleRecords);
          }
          context.SaveChanges();
        }
        catch (Exception ex)
        {
          Log.WriteException("Error Removing EngageDoorCredentials", ex);
        }
      }

      // The download time passed to Utility.DatabaseDownloadTime is the current time, not the
      // scheduled call-back time used for full Wi-Fi downloads.
      singleCredentialDownloadMessage = new ObjectBase
      {
        DatabaseBlock = databaseBlock,
        DbDownloadTime = Utility.DatabaseDownloadTime(doorRef, DateTime.Now),
        NextDbVersionTimeStamp = GetNxtDbVerTs(),
        Processed = false
      };
    }
  }

  //<summary>
  // Queue a download to Delete the single credential specified
  //</summary>
  //<param name="doorRef">The unique key for the door.</param>
  //<param name="command">The remove credential command.</param>
  //</summary>
  internal static void GetObjectBaseForRemoveSingleCredential(string doorRef, Command.RemoveCredential command,
    out ObjectBase removeSingleCredentialMessage, bool isWiFiLock = false)
  {
    // Builds a delete-only message from the command's own format, facility code and key number, so
    // the Keycards row is needed only for the optional PIN delete. When encoding fails, the
    // message is still built, with an empty delete list.
    var credentialsToDelete = new List<DeleteUser>();
    {
      Log.WriteLine(string.Format("QueueRemoveSingleCredential(): DELETING card {0}", command.KeyNumber));
    }

    using (var context = DNAFusion.DbContext())
    {
      // Use the trget format, site code, and credntial number to calculate the PrimaryCredential
      if (GenCardFormats.EncodeCardHexEngage((uint)command.CredentialFormat, (uint)command.FacilityCode,
            (ulong)command.KeyNumber, out var primaryCredential, AppSettings.VerboseEncodingLog))
      {
        var siteKey = GetSiteKeyByDeviceReference(doorRef);
        var ooEncryption = new OoEncryption(siteKey);
        var deleteCredential = new DeleteUser
        {
          PrimaryCredential = ooEncryption.EncryptHexString(primaryCredential),
          PrimaryCredType = CredentialTypeEnum.card,
          usrID = (uint)command.KeycardId
        };
        credentialsToDelete.Add(deleteCredential);

        // A PIN delete is added only when PINs are sent as credentials, the door uses a keypad and
        // the keycard still has a PIN.
        if (AppSettings.SendPinsAsCredential && Utility.UsesKeypad(doorRef))
        {
          var cardRec = context.Keycards.FirstOrDefault(k => k.KeyCardID == command.KeycardId);
          if (cardRec != null)
          {
            if (!string.IsNullOrEmpty(cardRec.PIN2))
            {
              deleteCredential = new DeleteUser
              {
                PrimaryCredential = ooEncryption.EncryptHexString(cardRec.PIN2.PadRight(MaxExtendedScheduleInterval, 'F')),
                PrimaryCredType = CredentialTypeEnum.pin,
                usrID = (uint)command.KeycardId
              };
              credentialsToDelete.Add(deleteCredential);
            }
          }
        }
      }
      else
      {
        Log.WriteError(string.Format(
          "GetObjectBaseForRemoveSingleCredential({0}): Invalid credential encoding: Fmt: {1}, Key: {2}, FC: {3}",
          doorRef, command.CredentialFormat, command.KeyNumber, command.FacilityCode));
      }


      var userRecordBlockToDownload = new UserRecordBlock
      {
        deleteAll = false,
        delete = credentialsToDelete.ToArray(),
        update = new List<UserRecord>().ToArray(),
        add = new List<UserRecord>().ToArray()
      };

      var databaseBlock = new DatabaseBlock
      {
        usrRcrd = userRecordBlockToDownload
      };

      // The message is assigned before the tracking update, so a failure there still leaves the
      // caller a message.
      removeSingleCredentialMessage = new ObjectBase
      {
        DatabaseBlock = databaseBlock,
        DbDownloadTime = Utility.DatabaseDownloadTime(doorRef, DateTime.Now),
        NextDbVersionTimeStamp = GetNxtDbVerTs(),
        Processed = false
      };

      try
      {
        var edcleRecords = context.EngageDoorCredentials.Where(dc => dc.KeycardId == command.KeycardId && dc.DeviceRef == doorRef);
        // Same tracking rule as the single-credential download: for Wi-Fi locks the first matching
        // row is removed if marked "A", and otherwise marked "D" with the command's values; other
        // locks have every matching row removed.
        if (isWiFiLock)
        {
          var edcDeleteRec = edcleRecords.FirstOrDefault();
          if (edcDeleteRec != null)
          {
            if (edcDeleteRec.Status == "A")
            {
              context.EngageDoorCredentials.Remove(edcDeleteRec);
            }
            else
            {
              edcDeleteRec.LastDownload = DateTime.Now;
              edcDeleteRec.Status = "D";
              edcDeleteRec.KeyNumber = command.KeyNumber;
              edcDeleteRec.FacilityCode = command.FacilityCode;
              edcDeleteRec.CredentialFormat = command.CredentialFormat;
            }
          }
        }
        else
        {
          context.EngageDoorCredentials.RemoveRange(edcleRecords);
        }
        context.SaveChanges();
      }
      catch (Exception ex)
      {
        Log.WriteException("Error Removing EngageDoorCredentials from QueueRemoveSingleCredential", ex);
      }
    }
  }

  //<summary>
  // Queue a download to Delete the single credential specified
  //</summary>
  //<param name="doorRef">The unique key for the door.</param>
  //<param name="command">The remove PIN command.</param>
  //</summary>
  internal static void GetObjectBaseForRemovePin(string doorRef, Command.RemovePin command,
    out ObjectBase removeSingleCredentialMessage)
  {
    // Leaves the out message null when the door does not use keypad PINs or the PIN is empty, so
    // callers must handle a null message. The delete entry's user id comes from the command's
    // UniqueKey, and the tracking table is not touched.
    var credentialsToDelete = new List<DeleteUser>();
    Log.WriteLine("QueueRemoveSinglePin(): DELETING card " + command.Pin);

    removeSingleCredentialMessage = null;

    if (AppSettings.SendPinsAsCredential && Utility.UsesKeypad(doorRef))
    {
      var siteKey = GetSiteKeyByDeviceReference(doorRef);
      var ooEncryption = new OoEncryption(siteKey);
      if (!string.IsNullOrEmpty(command.Pin))
      {
        var deleteUser = new DeleteUser
        {
          PrimaryCredential = ooEncryption.EncryptHexString(command.Pin.PadRight(MaxExtendedScheduleInterval, 'F')),
          PrimaryCredType = CredentialTypeEnum.pin,
          usrID = (uint)command.UniqueKey
        };
        credentialsToDelete.Add(deleteUser);

        var userRecordBlockToDownload = new UserRecordBlock
        {
          deleteAll = false,
          delete = credentialsToDelete.ToArray(),
          update = new List<UserRecord>().ToArray(),
          add = new List<UserRecord>().ToArray()
        };

        var databaseBlock = new DatabaseBlock
        {
          usrRcrd = userRecordBlockToDownload
        };

        removeSingleCredentialMessage = new ObjectBase
        {
          DatabaseBlock = databaseBlock,
          DbDownloadTime = Utility.DatabaseDownloadTime(doorRef, DateTime.Now),
          NextDbVersionTimeStamp = GetNxtDbVerTs(),
          Processed = false
        };
      }
    }
    else
    {
      Log.WriteError("GetObjectBaseForRemovePin(" + doorRef + "): Unable to remove PIN " + command.Pin +
                       " due to Controller not supporting Keypads");
    }
  }

  /// <summary>
  /// Encodes delete entries for the given keycard ids, limited to keycards that are valid now by
  /// their start and stop dates, so an id with a future start or a past stop produces nothing. A
  /// card entry needs a key number that encodes successfully; a PIN entry is added independently
  /// whenever PINs are sent and the keycard has one.
  /// </summary>
  internal static List<DeleteUser> GetDeleteUserRecordsForKeycardIds(string doorRef, List<int> keycardIds)
  {
    var deleteUserRecords = new List<DeleteUser>();
    var siteKey = GetSiteKeyByDeviceReference(doorRef);
    var ooEncryption = new OoEncryption(siteKey);

    using (var context = DNAFusion.DbContext())
    {
      var edcRecords = from kcr in context.Keycards
          join keyId
            in keycardIds on kcr.KeyCardID equals keyId
          where (kcr.StartDate == null || kcr.StartDate <= DateTime.Now) &&
            (kcr.StopDate == null || DateTime.Now < kcr.StopDate)
          select kcr;

      var sendPinsAsCredential = AppSettings.SendPinsAsCredential && Utility.UsesKeypad(doorRef);

      foreach (var keyRec in edcRecords)
      {
        var facilityCode = (uint)(keyRec.FacilityCode ?? 0);
        var credentialFormat = (uint)keyRec.CredentialFormat;
        if (keyRec.KeyNumber != null)
        {
          var keyNumber = (uint)keyRec.KeyNumber;
          if (GenCardFormats.EncodeCardHexEngage(credentialFormat, facilityCode, keyNumber, out var primaryCredential,
                AppSettings.VerboseEncodingLog))
          {
            var deleteUser = new DeleteUser
            {
              PrimaryCredential = ooEncryption.EncryptHexString(primaryCredential),
              PrimaryCredType = CredentialTypeEnum.card,
              usrID = (uint)keyRec.KeyCardID
            };
            deleteUserRecords.Add(deleteUser);
          }
          else
          {
            Log.WriteError(string.Format(
              "GetAllDeleteUserRecordsForAccessLevel({0}): Invalid credential encoding: Fmt: {1}, Key: {2}, FC: {3}",
              doorRef, credentialFormat, keyNumber, facilityCode));
          }
        }

        if (sendPinsAsCredential && !string.IsNullOrEmpty(keyRec.PIN2))
        {
          var deleteUser = new DeleteUser
          {
            PrimaryCredential = ooEncryption.EncryptHexString(keyRec.PIN2.PadRight(MaxExtendedScheduleInterval, 'F')),
            PrimaryCredType = CredentialTypeEnum.pin,
            usrID = (uint)keyRec.KeyCardID
          };
          deleteUserRecords.Add(deleteUser);
        }
      }

      return deleteUserRecords.ToList();
    }
  }

  //<summary>
  //Generate an ObjectBase for full download to Engage lock
  //</summary>
  //<param name="uniqueKey">Lock's device reference</param>
  //</summary>
  internal static void GetObjectBaseForCredentialsDownload(string uniqueKey,
    out ObjectBase downloadCredentialsMessage)
  {
    // Same full replacement as GetObjectBaseForFullDownload: deleteAll with every record sorted by
    // sortKey. It carries no holiday or configuration block, and its download time is taken from
    // now.
    var credentialsToDownload = GetAllUserRecordsForDevice(uniqueKey);
    var userRecordBlockToDownload = new UserRecordBlock
    {
      deleteAll = true,
      delete = Array.Empty<DeleteUser>(),
      update = Array.Empty<UserRecord>(),
      add = credentialsToDownload.OrderBy(ctd => ctd.sortKey).ToArray()
    };

    var useExtendSchedule = Utility.UsesExtendedSchedules(uniqueKey);
    var isRcSeriesLock = Utility.IsRcSeriesLock(uniqueKey);

    var credentialScheduleBlockToDownload = useExtendSchedule
      ? null
      : GetCredentialScheduleBlock(uniqueKey, isRcSeriesLock);

    var extCredentialScheduleBlockToDownload = useExtendSchedule
      ? GetExtCredentialScheduleBlock(uniqueKey)
      : null;

    using (var context = DNAFusion.DbContext())
    {
      var autoUnlockBlockToDownload = GetAutoUnlockBlock(uniqueKey);
      var databaseBlock = new DatabaseBlock
      {
        usrRcrd = userRecordBlockToDownload,
        schedules = credentialScheduleBlockToDownload,
        schedulesExt = extCredentialScheduleBlockToDownload,
        autoUnlock = autoUnlockBlockToDownload
      };

      try
      {
        // Tracking rows for the door are replaced by one "N" row per record, as in the Wi-Fi full
        // download; a failure is logged and the message is still returned.
        context.EngageDoorCredentials.RemoveRange(
          context.EngageDoorCredentials.Where(dc => dc.DeviceRef == uniqueKey));
        var edcRecords = credentialsToDownload.Select(c => new EngageDoorCredential
        {
          DeviceRef = uniqueKey,
          KeycardId = (int)c.usrID,
          LastDownload = DateTime.Now,
          Status = "N"
        });
        context.EngageDoorCredentials.AddRange(edcRecords);
        context.SaveChanges();
      }
      catch (Exception ex)
      {
        Log.WriteException("Error Adding/Removing EngageDoorCredentials in full download:", ex);
      }

      downloadCredentialsMessage = new ObjectBase
      {
        DatabaseBlock = databaseBlock,
        DbDownloadTime = Utility.DatabaseDownloadTime(uniqueKey, DateTime.Now),
        NextDbVersionTimeStamp = GetNxtDbVerTs(),
        Processed = false
      };
    }
  }

  //<summary>
  //Queue a download for access level edit door removed
  //</summary>
  //<param name="uniqueKey">The unique key for the door.</param>
  //<param name="accessLevelId">The access level identifier.</param>
  //</summary>
  internal static void GetObjectBaseForAccessLevelEditDoorRemoved(string uniqueKey, int accessLevelId,
    out ObjectBase accessLevelEditDoorRemovedMessage, bool isWiFiLock = false)
  {
    // Delete entries come from the access level's records. Any entry whose encrypted primary
    // credential still appears among the device's user records for this access level is dropped,
    // since that same credential goes out in the update list.
    var deleteUsers = GetAllDeleteUserRecordsForAccessLevel(uniqueKey, accessLevelId);
    var credentialsToDownload = GetAllUserRecordsForDevice(uniqueKey, accessLevelId);
    var deleteCredentialsToDownload = deleteUsers.Where(c => !credentialsToDownload.Exists(ctd =>
      ctd.PrimaryCred == c.PrimaryCredential));

    using (var context = DNAFusion.DbContext())
    {
      // The filtered sequence is materialized once, so the delete list and the tracking update
      // below see the same entries.
      var filteredDeleteCredentials = deleteCredentialsToDownload as DeleteUser[] ?? deleteCredentialsToDownload.ToArray();
      var userRecordBlockToDownload = new UserRecordBlock
      {
        deleteAll = false,
        delete = filteredDeleteCredentials,
        update = credentialsToDownload.OrderBy(ctd => ctd.sortKey).ToArray(),
        add = Array.Empty<UserRecord>()
      };

      var useExtendSchedule = Utility.UsesExtendedSchedules(uniqueKey);
      var isRcSeriesLock = Utility.IsRcSeriesLock(uniqueKey);
      var credentialScheduleBlockToDownload =
        useExtendSchedule ? null : GetCredentialScheduleBlock(uniqueKey, isRcSeriesLock);

      var extCredentialScheduleBlockToDownload =
        useExtendSchedule ? GetExtCredentialScheduleBlock(uniqueKey) : null;

      var autoUnlockBlockToDownload = GetAutoUnlockBlock(uniqueKey);
      var databaseBlock = new DatabaseBlock
      {
        usrRcrd = userRecordBlockToDownload,
        schedules = credentialScheduleBlockToDownload,
        schedulesExt = extCredentialScheduleBlockToDownload,
        autoUnlock = autoUnlockBlockToDownload
      };
      accessLevelEditDoorRemovedMessage = new ObjectBase
      {
        DatabaseBlock = databaseBlock,
        DbDownloadTime = Utility.DatabaseDownloadTime(uniqueKey, DateTime.Now),
        NextDbVersionTimeStamp = GetNxtDbVerTs(),
        Processed = false
      };

      try
      {
        // For Wi-Fi locks, tracking rows of updated keycards become "U" with a new LastDownload
        // unless they are still "A"; for other locks these rows are removed.
        var keyCardIdsToUpdate = credentialsToDownload.Select(c => (int)c.usrID).ToList();
        var updateEdcRecords =
          context.EngageDoorCredentials.Where(edc =>
            edc.DeviceRef == uniqueKey && keyCardIdsToUpdate.Contains(edc.KeycardId));
        if (isWiFiLock)
        {
          foreach (var updateEob in updateEdcRecords)
          {
            if (updateEob.Status != "A")
            {
              updateEob.Status = "U";
              updateEob.LastDownload = DateTime.Now;
            }
          }
        }
        else
        {
          context.EngageDoorCredentials.RemoveRange(updateEdcRecords);
        }
        
        // For Wi-Fi locks, rows of deleted keycards are removed if marked "A" and otherwise become
        // "D", keeping the key values the row already holds; for other locks they are removed.
        var keyCardIdsToRemove = filteredDeleteCredentials.Select(c => (int)c.usrID).ToList();
        var deleteEdcRecords = context.EngageDoorCredentials.Where(edc =>
          edc.DeviceRef == uniqueKey && keyCardIdsToRemove.Contains(edc.KeycardId));
        if (isWiFiLock)
        {
          foreach (var deleteEob in deleteEdcRecords)
          {
            if (deleteEob.Status == "A")
            {
              context.EngageDoorCredentials.Remove(deleteEob);
            }
            else
            {
              deleteEob.LastDownload = DateTime.Now;
              deleteEob.Status = "D";
              deleteEob.KeyNumber = deleteEob.KeyNumber;
              deleteEob.FacilityCode = deleteEob.FacilityCode;
              deleteEob.CredentialFormat = deleteEob.CredentialFormat;
            }
          }
        }
        else
        {
          context.EngageDoorCredentials.RemoveRange(deleteEdcRecords);
        }
        context.SaveChanges();
      }
      catch (Exception ex)
      {
        Log.WriteException("GetObjectBaseForAccessLevelEditDoorRemoved():", ex);
      }
    }
  }

  //<summary>
  //Queue a download for a removed lock from an Access Group
  //</summary>
  //<param name="uniqueKey">The unique key for the door.</param>
  //</summary>
  internal static void GetObjectBaseForAccessLevelRemoved(string uniqueKey, List<int> keycardIds,
    out ObjectBase accessLevelRemovedMessage, bool isWiFiLock = false)
  {
    // Same flow as GetObjectBaseForAccessLevelEditDoorRemoved, but driven by an explicit list of
    // keycard ids. Delete entries are built for those ids (only keycards valid now), entries whose
    // credential still appears among the device's records for the ids go out as updates instead,
    // and the tracking table is adjusted the same way.
    var deleteUsers = GetDeleteUserRecordsForKeycardIds(uniqueKey, keycardIds);
    var credentialsToDownload = GetAllUserRecordsForDevice(uniqueKey, -1, keycardIds);
    var useExtendSchedule = Utility.UsesExtendedSchedules(uniqueKey);
    var isRcSeriesLock = Utility.IsRcSeriesLock(uniqueKey);
    var deleteCredentialsToDownload = deleteUsers.Where(c => !credentialsToDownload.Exists(ctd =>
                                                                      ctd.PrimaryCred == c.PrimaryCredential
    ));
    var filteredDeleteCredentials = deleteCredentialsToDownload as DeleteUser[] ?? deleteCredentialsToDownload.ToArray();
    var userRecordBlockToDownload = new UserRecordBlock
    {
      deleteAll = false,
      delete = filteredDeleteCredentials.ToArray(),
      update = credentialsToDownload.OrderBy(ctd => ctd.sortKey).ToArray(),
      add = new List<UserRecord>().ToArray()
    };

    var credentialScheduleBlockToDownload = useExtendSchedule
      ? null
      : GetCredentialScheduleBlock(uniqueKey, isRcSeriesLock);
    var extCredentialScheduleBlockToDownload = useExtendSchedule
      ? GetExtCredentialScheduleBlock(uniqueKey)
      : null;
    using (var context = DNAFusion.DbContext())
    {
      var autoUnlockBlockToDownload = GetAutoUnlockBlock(uniqueKey);
      var databaseBlock = new DatabaseBlock
      {
        usrRcrd = userRecordBlockToDownload,
        schedules = credentialScheduleBlockToDownload,
        schedulesExt = extCredentialScheduleBlockToDownload,
        autoUnlock = autoUnlockBlockToDownload
      };

      accessLevelRemovedMessage = new ObjectBase
      {
        DatabaseBlock = databaseBlock,
        DbDownloadTime = Utility.DatabaseDownloadTime(uniqueKey, DateTime.Now),
        NextDbVersionTimeStamp = GetNxtDbVerTs(),
        Processed = false
      };

      try
      {
        var keyCardIdsToUpdate = credentialsToDownload.Select(c => (int)c.usrID).ToList();
        var updateEdcRecords =
          context.EngageDoorCredentials.Where(edc =>
            edc.DeviceRef == uniqueKey && keyCardIdsToUpdate.Contains(edc.KeycardId));
        if (isWiFiLock)
        {
          foreach (var updateEob in updateEdcRecords)
          {
            if (updateEob.Status != "A")
            {
              updateEob.Status = "U";
              updateEob.LastDownload = DateTime.Now;
            }
          }
        }
        else
        {
          context.EngageDoorCredentials.RemoveRange(updateEdcRecords);
        }

        var keyCardIdsToRemove = filteredDeleteCredentials.Select(c => (int)c.usrID).ToList();
        var deleteEdcRecords = context.EngageDoorCredentials.Where(edc =>
          edc.DeviceRef == uniqueKey && keyCardIdsToRemove.Contains(edc.KeycardId));
        if (isWiFiLock)
        {
          foreach (var deleteEob in deleteEdcRecords)
          {
            if (deleteEob.Status == "A")
            {
              context.EngageDoorCredentials.Remove(deleteEob);
            }
            else
            {
              deleteEob.LastDownload = DateTime.Now;
              deleteEob.Status = "D";
              deleteEob.KeyNumber = deleteEob.KeyNumber;
              deleteEob.FacilityCode = deleteEob.FacilityCode;
              deleteEob.CredentialFormat = deleteEob.CredentialFormat;
            }
          }
        }
        else
        {
          context.EngageDoorCredentials.RemoveRange(deleteEdcRecords);
        }
        context.SaveChanges();
      }
      catch (Exception ex)
      {
        Log.WriteException("GetObjectBaseForAccessLevelRemoved():", ex);
      }
    }
  }


  //<summary>
  //Queue the lock status to be sent to the next dnaFusionWebClient
  //</summary>
  //<param name="uniqueKey">Unique key for the lock.</param>
  //</summary>
  internal static void SendLockStatus(string uniqueKey)
  {
    // An empty or null key reports every door with ConfirmedWifi set; otherwise only the door with
    // that reference. All entries go out in one message on the "status" outbound queue, even when
    // the list is empty, each with GatewayId 0 and Online false. Times are formatted as yyyy-MM-dd
    // HH:mm:ss, and null times stay null.
    try
    {
      using (var context = DNAFusion.DbContext())
      {
        IEnumerable<EngageDoor> dbEdgeDevices;
        if (string.IsNullOrEmpty(uniqueKey))
          dbEdgeDevices = context.EngageDoors.Where(r => r.ConfirmedWifi == true);
        else
          dbEdgeDevices = context.EngageDoors.Where(r => r.DeviceReference == uniqueKey);

        var lockStatus = new List<EngageStatus>();
        foreach (var dbEdgeDevice in dbEdgeDevices)
        {
          DeviceModelEnum deviceType;
          try
          {
            // An unknown or null device type makes Enum.Parse throw, which is caught here and
            // reported as nde.
            deviceType = (DeviceModelEnum)Enum.Parse(typeof(DeviceModelEnum), dbEdgeDevice.DeviceType);
          }
          catch
          {
            deviceType = DeviceModelEnum.nde;
          }

          lockStatus.Add(new EngageStatus
          {
            Id = dbEdgeDevice.DoorID,
            Site = dbEdgeDevice.Site,
            GatewayId = 0,
            Removed = false,
            Online = false,
            Model = deviceType,
            DeviceReference = dbEdgeDevice.DeviceReference,
            nextConnect = dbEdgeDevice.NextConnectTime == null
              ? null
              : string.Format("{0:yyyy-MM-dd HH:mm:ss}", dbEdgeDevice.NextConnectTime),
            lastSeen = dbEdgeDevice.LastSeen == null
              ? null
              : string.Format("{0:yyyy-MM-dd HH:mm:ss}", dbEdgeDevice.LastSeen),
            CredentialDatabaseUnsorted = dbEdgeDevice.DatabaseUnsorted,
            BatteryVoltage = dbEdgeDevice.BatteryVoltage,
            LockFirmware = dbEdgeDevice.Lockfw,
            ReaderFirmware = dbEdgeDevice.Rdrfw
          });
        }

        MessageQueueFactory.CreateOutbound("status").Send(new Message { Params = lockStatus.ToArray() });
      }
    }
    catch (Exception ex)
    {
      // Any failure, including in the queue send, is logged and not rethrown, so callers such as
      // UpdateReportedDeviceConfig carry on.
      Log.WriteException("EngageEdgeDevice:SendLockStatus", ex);
    }
  }
}
