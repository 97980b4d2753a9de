/*
 * Enumerations for device hardware and protocol handling: device, antenna, keypad and firmware
 * kinds, firmware transfer targets, memory blocks, protocol message kinds, access results, card
 * data origins and parity. Every member has an explicit numeric value, so reordering members
 * leaves their values unchanged.
 */
namespace PrilaRio.dnaFusion.Isonas {
	public enum AutoUnlockState {
		Unknown = 0,
		Off = 1,
		AutoUnlockActive = 2,
		BadgeUnlockActive = 3,
	}

	public enum IsonasAntennaType {
		Rf = 0,
		Skietek = 1,
		Oem75Fips = 2,
	}

	public enum IsonasDeviceType {
		Unknown = 0,
		RC02 = 1,
		RC03 = 2,
		IPBR2 = 3,
		IPBR3 = 4,
		RC04 = 5,
		IPBRV2_R2 = 6,
		IPBRV2_R3 = 7,
	}

	public enum IsonasFirmwareType {
		None = 0,
		ColdFireIPBR = 1,
		PicIPBR = 2,
		Nxp64RC03 = 3,
		Nxp64PicRC03 = 4,
		ColdFireRC03 = 5,
		PicRC03 = 6,
		ColdFireRC04 = 7,
		BleRC04 = 8,
		WlxRC04 = 9,
		ColdFireIPBRV2 = 10,
		PidcIPBRV2 = 11,
		Rd4RC04 = 12,
	}

	public enum IsonasFirmwareXfer
	{
		None = 0,
		Application = 1,
		CoProcessor1 = 2,
		CoProcessor2 = 3
	}

	public enum IsonasKeypadType
	{
		None = 0,
		Mechanical = 1,
		Backlit = 2,
	}

	public enum IsonasMemoryBlock {
		Unknown = 0,
		Block1 = 1,
		Block2 = 2,
	}

	/// <summary>
	/// StatusChange and Accept take 1 and 2; each reject reason takes a value from 3 to 7.
	/// </summary>
	public enum IsonasProtocolMessageAcceptReject {
		None = 0,
		StatusChange = 1,
		Accept = 2,
		RejectNoBadge = 3,
		RejectNoTimezone = 4,
		RejectLockdown = 5,
		RejectDatabaseTimeout = 6,
		RejectInternalError = 7
	}

	public enum IsonasProtocolMessageCardDataOrigin {
		None = 0,
		NoCardData = 1,
		Prox = 2,
		Keypad = 3,
		External = 4,
		SmartCard = 5
	}

	public enum IsonasProtocolMessageType
	{
		None = 0,
		DeviceTypeReport = 1,
		CommConfigWithHistoryReport = 2,
		EndOfStoredEvents = 3,
		EventReport = 4,
		LockdownStatusReport = 5,
		OutputsStatusReport = 6,
		SwitchesStatusReport = 7,
		UnlockIntervalRemainingReport = 8,
		PseudoStatusReport = 9,
		MicroCodeFirmwareReport = 10,
		AccessDatabaseReport = 11,
		FirmwareReport = 12,
		DateTimeReport = 13,
		OverrideModeReport = 14,
		StoredCardBlockReport = 15,
		TimeZoneReport = 16,
		AutoUnlockTimeZone = 17,
		AutoBadgeUnlockTimeZone = 18,
		TwoFactorTimeZone = 19,
	}
	/// <summary>
	/// Internal to this assembly, unlike the other enumerations here.
	/// </summary>
	internal enum Parity
	{
		Even = 0,
		Odd = 1
	}
}
