/*
 * Defines the exceptions the Engage integration throws and two internal in-memory records built
 * from stored rows. All exception types here except EngageException itself derive from
 * EngageException, so a single catch of that type covers them all. EngageLinkedDevice joins a
 * gateway link record with the stored door row into one object. That object carries identity,
 * online state and status flags, plus its own queue of objects waiting to be downloaded.
 * EngageSiteInMemory turns a stored site row into plain values, decrypting the default operator
 * credentials and, when needed, the site key through the OoEncryption instance it is given.
 * Neither record reads the database itself; both only copy from the rows handed to their
 * constructors.
 */
using System;
using System.Collections.Concurrent;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Infrastructure;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;
using PrilaRio.Messaging;
using PrilaRio.Messaging.Processors;

namespace PrilaRio.dnaFusion.Engage {
	/// <summary>
	/// Root of the exception hierarchy; catching EngageException catches every other exception type
	/// declared in this file.
	/// </summary>
	public class EngageException:Exception {
		public EngageException(string message)
			: base(message) {}
	}
	public class EngageValueOutOfRangeException:EngageException {
		public EngageValueOutOfRangeException(string message)
			: base(message) {}
	}
	public class MissingMacException:EngageException {
		public MissingMacException()
			: base("Cannot create an Engage device without a valid MAC address") {}
	}
	public class MissingIpAddressException:EngageException {
		public MissingIpAddressException()
			: base("Cannot create an Engage device as a Server without a valid IP address or hostname") {}
	}
	public class CannotAcceptException:EngageException {
		public enum CannotAcceptReason {NotClient, AlreadyAccepted}

		public CannotAcceptReason Reason;

		/// <summary>
		/// Reason is derived from the flag: true gives AlreadyAccepted and false gives NotClient,
		/// so a catcher can tell accepting twice apart from accepting on a device that is not a
		/// client.
		/// </summary>
		public CannotAcceptException(bool alreadyAccepted):base("Cannot accept client device conneciton") {
			Reason = alreadyAccepted ? CannotAcceptReason.AlreadyAccepted : CannotAcceptReason.NotClient;
		}
	}
	public class CannotConnectException:EngageException {
		public enum CannotConnectReason {NotServer=0, AlreadyConnected, NoIpAddress}

		public CannotConnectReason Reason;

		/// <summary>
		/// noIpAddress takes precedence over alreadyConnected: (true, true) gives NoIpAddress,
		/// (true, false) gives AlreadyConnected and (false, false) gives NotServer.
		/// </summary>
		public CannotConnectException(bool alreadyConnected, bool noIpAddress=false):base("Cannot connect device server conneciton") {
			if(noIpAddress) Reason = CannotConnectReason.NoIpAddress;
			else Reason = alreadyConnected ? CannotConnectReason.AlreadyConnected : CannotConnectReason.NotServer;
		}
	}
	public class CommConfigSaveException:EngageException {
		/// <summary>
		/// The reason text is appended after the fixed message, so with the default empty string
		/// the message simply ends after its "Detail if available:" label.
		/// </summary>
		public CommConfigSaveException(string reason="")
			: base("Communications settings AND normal settings saved simultaneously.  Communications settings require a reset and normal setting changes were ignorned.  Catch this exception and call Save() again later. Detail if available: " + reason) {
		}
	}
	public class EncryptionKeyRequiredException:EngageException {
		public EncryptionKeyRequiredException():base("Attempting to esablish encryption communications without configuring an encryption key.") {}
	}
	public class HidBitstreamLenghOrCardLengthException:EngageException {
		public HidBitstreamLenghOrCardLengthException()
			: base("Cannot set ConfiguredAdjustedHidCardBitLocation without first setting ConfiguredHidFullBitstreamLength and ConfiguredHidCardBitLength") {}
	}
	public class UnregisteredCredentialScheduleException : EngageException {
		public UnregisteredCredentialScheduleException()
			: base("Cannot use this EngageCredentialSchedule because it is unknown to the engine") { }
	}
	public class UnassignedCredentialScheduleException : EngageException {
		public UnassignedCredentialScheduleException()
			: base("Cannot use this EngageCredentialSchedule because it has not been assigned to the device") { }
	}
	public class DuplicateCredentialScheduleException : EngageException {
		public DuplicateCredentialScheduleException()
			: base("Cannot add an EngageTimeSchedule to the same reader device more than once") { }
	}
	public class ExceededMaximumCredentialScheduleException : EngageException {
		public ExceededMaximumCredentialScheduleException()
			: base("Cannot add an EngageTimeSchedule because it would exceed the maximum number of schedules allowed") { }
	}
	public class UnregisteredHolidayException : EngageException {
		public UnregisteredHolidayException()
			: base("Cannot use this EngageHoliday because it is unknown to the engine") {}
	}
	public class DuplicateHolidayException : EngageException {
		public DuplicateHolidayException()
			: base("Cannot add an EngageHoliday to the same device more than once") { }
	}
	public class ExceededMaximumHolidayException : EngageException {
		public ExceededMaximumHolidayException()
			: base("Cannot add an EngageHoliday because it would exceed the maximum number of holidays allowed") { }
	}
	public class UnregisteredAutoUnlockScheduleException : EngageException {
		public UnregisteredAutoUnlockScheduleException()
			: base("Cannot use this EngageAutoUnlockSchedule because it is unknown to the engine") {}
	}
	public class DuplicateAutoUnlockScheduleException : EngageException {
		public DuplicateAutoUnlockScheduleException()
			: base("Cannot add an EngageAutoUnlockSchedule to the same device more than once") { }
	}
	public class ExceededMaximumAutoUnlockScheduleException : EngageException {
		public ExceededMaximumAutoUnlockScheduleException()
			: base("Cannot add an EngageAutoUnlockSchedule because it would exceed the maximum number of auto unlock schedules allowed") { }
	}

	public class CredentialIdentifierException : EngageException {
		public uint FailedCredentialId;

		/// <summary>
		/// The upper bound 1,048,575 is 2^20 - 1, so a valid id fits in 20 bits; the rejected id is
		/// kept in FailedCredentialId so catchers need not parse the message.
		/// </summary>
		public CredentialIdentifierException(uint credentialId)
			: base(String.Format("Credential {0} is out of allowed range of 1 - 1,048,575", credentialId)) {
			FailedCredentialId = credentialId;
		}
	}

	public class DuplicateCredentialException : EngageException {
		public uint FailedCredentialId;

		/// <summary>
		/// The offending id is kept as a field so a catcher can report which credential was
		/// rejected.
		/// </summary>
		public DuplicateCredentialException(uint credentialId)
			: base("Cannot add an EngageCredential to the engine more than once") {
			FailedCredentialId = credentialId;
		}
	}
	public class UnregisteredCredentialException : EngageException {
		public uint FailedCredentialId;

		public UnregisteredCredentialException(uint credentialId)
			: base("Cannot use an EngageCredential that has not been registered to the engine") {
			FailedCredentialId = credentialId;
		}
	}

	public class UnregisteredDeviceException : EngageException {
		public string UnregisteredDevicelId;

		/// <summary>
		/// The id is kept only as a field and does not appear in the message text.
		/// </summary>
		public UnregisteredDeviceException(string deviceId)
			: base("Cannot use an EngageEdgeDevice object that has not been registered to the engine") {
			UnregisteredDevicelId = deviceId;
		}
	}

	public class UnlinkedDeviceException : EngageException {
		public string UnlinkedDevicelId;

		/// <summary>
		/// The device id is both spliced into the message and kept in UnlinkedDevicelId.
		/// </summary>
		public UnlinkedDeviceException(string deviceId)
			: base("Edge Device " + deviceId + " not known to be connected to a Gateway, and therefore cannot receive commands") {
			UnlinkedDevicelId = deviceId;
		}
	}
	public class InvalidAuthenticationException : EngageException {
		public InvalidAuthenticationException(string detail)
			: base("Edge Device connected over WiFi with an invalid authentication string " + detail) {
		}
	}
	public class UnknownEdgeDeviceException : EngageException {
		public string UnknownDevicelId;

		/// <summary>
		/// Raised during a WiFi connection, so the id reported here is the one the device
		/// presented.
		/// </summary>
		public UnknownEdgeDeviceException(string deviceId)
			: base("Edge Device " + deviceId + " connected over WiFi, but is unknown to the engine") {
			UnknownDevicelId = deviceId;
		}
	}
	public class InvalidEdgeDeviceSiteKeyException : EngageException {
		public string DeviceId;

		public InvalidEdgeDeviceSiteKeyException(string deviceId)
			: base("Edge Device " + deviceId + " connected over WiFi with an invalid Site Key") {
			DeviceId = deviceId;
		}
	}
	public class CannotExecuteException : EngageException {
		public CannotExecuteException(string detail) : base("Cannot execute command: " + detail) { }
	}
	public class CannotDeleteException : EngageException {
		public CannotDeleteException(string detail) : base("Cannot delete EngageEdgeDevice, reason: " + detail) { }
	}
	public class InvalidCardFormatException : EngageException {
		public InvalidCardFormatException() : base("Cannot create card format due to invalid field specification") { }
	}
	public class MissingCardFormatDataException : EngageException {
		public MissingCardFormatDataException() : base("Cannot compute Engage credential data due to missing card format data") { }
	}
	public class AllegionServerException : EngageException {
		public HttpStatusCode StatusCode;

		/// <summary>
		/// The HTTP status code is kept as a field so callers can branch on it instead of parsing
		/// the message.
		/// </summary>
		public AllegionServerException(HttpStatusCode statusCode)
			: base("Could not connect to the Allegion Partner Portal Server, status code " + statusCode.ToString()) {
			StatusCode = statusCode;
		}
	}

	/// <summary>
	/// In-memory view of one lock that has a gateway link, combining live link data (link id, name,
	/// short serial, model class, online state) with values from its stored door row.
	/// </summary>
	internal class EngageLinkedDevice {
		public int EngageSite;
		/// <summary>
		/// Builds the device from an EdgeDeviceLink plus its door row; the link supplies the name,
		/// the short serial and the online state, while the row supplies the site, door, long
		/// serial, reference, key, battery voltage and firmware.
		/// </summary>
		public EngageLinkedDevice(EdgeDeviceLink locksetLink, EngageDoor lockInDb) {
			this.EngageSite = lockInDb.Site;
			this.LinkId = locksetLink.linkId;
			this.DoorId = lockInDb.DoorID;
			// Each device starts with its own empty download queue; neither constructor puts
			// anything in it.
			this.DownloadDbQueue = new ListQueue<ObjectBase>();
			// Utility.StringToEnum is given nde as its default argument for converting the stored
			// DeviceType text.
			this.Model = Utility.StringToEnum(lockInDb.DeviceType, DeviceModelEnum.nde);
			this.ModelType = locksetLink.modelType;
			this.Name = locksetLink.deviceName;
			this.SerialNumberShort = locksetLink.deviceId;
			this.SerialNumberLong = lockInDb.SerialNumberLong;
			this.DeviceReference = lockInDb.DeviceReference;
			// The row's UniqueKey is kept only as its string form.
			this.DnaUniqueKey = lockInDb.UniqueKey.ToString();
			// Online only when the link status is exactly connected; every other status counts as
			// offline.
			this.DeviceOnline = locksetLink.linkCommStatus==LinkCommStatusEnum.connected;
			this.CredentialDatabaseUnsorted = lockInDb.DatabaseUnsorted;
			this.BatteryVoltage = lockInDb.BatteryVoltage;
			this.LockFirmware = lockInDb.Lockfw;
		}

		/// <summary>
		/// Same mapping from the EdgeDeviceLinkInfo form of the link record; only the way the model
		/// is parsed differs.
		/// </summary>
		public EngageLinkedDevice(EdgeDeviceLinkInfo locksetLink, EngageDoor lockInDb) {
			this.EngageSite = lockInDb.Site;
			this.LinkId = locksetLink.linkId;
			this.DoorId = lockInDb.DoorID;
			this.DownloadDbQueue = new ListQueue<ObjectBase>();
			// Enum.Parse is case-sensitive and throws on null, empty or unknown names; the catch
			// turns each such failure into nde.
			try{this.Model = (DeviceModelEnum) Enum.Parse(typeof (DeviceModelEnum), lockInDb.DeviceType);} catch{this.Model = DeviceModelEnum.nde;}
			this.ModelType = locksetLink.modelType;
			this.Name = locksetLink.deviceName;
			this.SerialNumberShort = locksetLink.deviceId;
			this.SerialNumberLong = lockInDb.SerialNumberLong;
			this.DeviceReference = lockInDb.DeviceReference;
			this.DnaUniqueKey = lockInDb.UniqueKey.ToString();
			this.DeviceOnline = locksetLink.linkCommStatus==LinkCommStatusEnum.connected;
			this.CredentialDatabaseUnsorted = lockInDb.DatabaseUnsorted;
			this.BatteryVoltage = lockInDb.BatteryVoltage;
			this.LockFirmware = lockInDb.Lockfw;
		}

		public int DoorId{ get; set; }
		public string LinkId{ get; set; }
		public string Name;
		public string SerialNumberShort;
		public string SerialNumberLong;
		public string DeviceReference{ get; set; }
		public string DnaUniqueKey{ get; set; }
		public bool DeviceOnline{ get; set; }
		public DeviceModelEnum Model{ get; private set; }
		public DeviceModelClassEnum ModelType{ get; private set; }
		/// <summary>
		/// The status flags, ReaderFirmware, the battery and lock-state enums below are not set by
		/// either constructor and keep their defaults (false or the enum's zero value) until
		/// assigned after construction.
		/// </summary>
		public bool AuxActive{ get; set; }
		public bool AlarmActive{ get; set; }
		public bool ClutchActive{ get; set; }
		public bool RexActive{ get; set; }
		public bool RenActive{ get; set; }
		public bool RemoteReleaseActive{ get; set; }
		public bool FdrActive{ get; set; }
		public bool BezelTamperActive{ get; set; }
		public bool ReaderTamperActive{ get; set; }
		public bool MagTamperActive{ get; set; }
		public string BatteryVoltage{ get; set; }
		public string LockFirmware{ get; set; }
		public string ReaderFirmware{ get; set; }
		public bool Locked{ get; set; }
		public BatteryStatusEnum BatteryStatus{ get; set; }
		public BatteryStatusEnum RtcBatteryStatus { get; set; }
		public bool DposActive{ get; set; }
		public bool DeadboltActive{ get; set; }
		public bool IpbActive{ get; set; }
		public bool KeyOverrideActive{ get; set; }
		public LockStateStatusEnum NativeLockState{ get; set; }

		/// <summary>
		/// Taken from the door row; the internal setter lets code in this assembly update it later.
		/// </summary>
		public bool CredentialDatabaseUnsorted { get; internal set; }

		/// <summary>
		/// Objects waiting to be sent to this lock; it is a field rather than a property and is
		/// visible only inside the assembly.
		/// </summary>
		internal ListQueue<ObjectBase> DownloadDbQueue;
	}

	/// <summary>
	/// Plain copy of one stored site row, with encrypted fields already decrypted.
	/// </summary>
	internal class EngageSiteInMemory {
		public EngageSiteInMemory(EngageSite item, OoEncryption encryptor) {
			ID = item.SiteNumber;
			Reference = item.SiteReference;
			// Key first takes the raw stored value, so it stays raw when SiteKey is null or empty
			// or when decryption below fails.
			Key = item.SiteKey;
			Name = item.SiteName;
			// The operator name and password are decrypted once here, so this object holds them in
			// plain text for its lifetime.
			DefaultOperator = encryptor.Decrypt(item.DefSiteOperator);
			DefaultPassword = encryptor.Decrypt(item.DefSitePassword);
			//The new site key style
			if(!string.IsNullOrEmpty(item.SiteKey)) {
				//Is this the new style
				if(!Regex.IsMatch(item.SiteKey, @"\A\b[0-9a-fA-F]+\b\Z")) {
					Key = item.SiteKey;
				} else {
					// A failed decryption is swallowed and Key keeps the raw value assigned above.
					try{Key = encryptor.DecryptHexStringToBase64(item.SiteKey);} catch{}
				}
			}
		}
		/// <summary>
		/// Setters are internal, so code outside the assembly can read these values but not change
		/// them.
		/// </summary>
		public int ID{ get; internal set; }
		public string Reference{ get; internal set; }
		public string Key{ get; internal set; }
		public string Name{ get; internal set; }
		public string DefaultOperator{ get; internal set; }
		public string DefaultPassword{ get; internal set; }
	}
}
