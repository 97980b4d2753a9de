/*
 * Door, auxiliary, LED and status category values, each given as a hex number. Zero does not
 * always mean the normal state, so compare against named members.
 */
namespace PrilaRio.dnaFusion.Isonas.Status {
	public enum AUXStatus {
		Alarm1 = 0x00,
		Alarm2 = 0x01,
		Access = 0x02,
		None = 0x03
	}

	public enum DoorAlarmState {
		DoorForcedOpen = 0x00,
		DoorOpenTooLong = 0x01,
	}

	/// <summary>
	/// Here 0 means a fault was detected, whereas in DoorTamperState 0 means no tamper.
	/// </summary>
	public enum DoorFaultState {
		FaultDetected = 0x00,
		NotInFault = 0x01,
	}

	public enum DoorMode {
		Locked = 0x00,
		Unlocked = 0x01,
		Accessed = 0x02,
		LockedDown = 0x03
	}

	public enum DoorPhysicalState {
		Open = 0x00,
		Closed = 0x01,
		Fault = 0x02
	}

	public enum DoorTamperState {
		NotInTamper = 0x00,
		TamperDetected = 0x01,
	}

	public enum DoorWarningState {
		OpenTooLongWarn = 0x00,
		Normal = 0x01,
	}

	public enum IsonasStatusType {
		Door = 0x00,
		Controller = 0x01,
		TimeSchedule = 0x02,
	}

	public enum LedStatus {
		Off = 0x00,
		Red = 0x01,
		Green = 0x02,
		Amber = 0x03,
	}
}
