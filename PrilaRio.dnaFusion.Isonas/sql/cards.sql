-- What the download commands send to door 1 of sql/door.sql (README, "The Isonas driver"): keycard
-- 12345 holding access level 1, which grants door 1 in time zone 1; time zone 1 of time schedule
-- set 0, every day all day; a holiday of holiday set 0 a week from now; the firmware folder of this
-- station (DIR 1), where UploadFirmware finds RC04.cf4.
INSERT INTO dbo."Keycards" (
    "KeyNumber", "Site", "FacilityCode", "PIN2", "ADAMode", "TenantID", "Active", "FreePass", "VIP",
    "DisableAPB", "DisableUseCount", "PinExempt", "ASSAFacCode", "ASSACredentialFormat", "AgencyCode",
    "SystemCode", "EFlag1", "EFlag2", "EFlag3", "EFlag4", "EFlag5", "EFlag6", "DefaultFloorType",
    "CredentialFormat", "OverrideCard", "NonUseExclusionDate", "EVal1", "EVal2", "EVal3", "EVal4", "EVal5"
) VALUES (
    12345, 1, 0, NULL, false, 0, true, false, false, false, false, false, 0, 0, 0, 0, false, false,
    false, false, false, false, 0, 0, false, now(), 0, 0, 0, 0, 0
);
INSERT INTO dbo."Isonas.Levels" ("ID", "Description", "DefaultTimeZone") VALUES (1, 'Front door staff', 1);
INSERT INTO dbo."Isonas.Levels.Doors" ("LevelKey", "DoorSite", "DoorId", "TimeZoneId")
    SELECT "UniqueKey", 1, 1, 1 FROM dbo."Isonas.Levels" WHERE "ID" = 1;
INSERT INTO dbo."PersonnelAccessLevels" ("ID", "TenantID", "KeycardID", "Site", "SSP", "AccessLevel", "PrecisionAccess")
    SELECT 1, 0, "KeyCardID", 1, 0, 1, false FROM dbo."Keycards" WHERE "KeyNumber" = 12345;
INSERT INTO dbo."TimeSchedules" ("TimeScheduleSet", "TimeSchedule", "Description", "Mode") VALUES (0, 1, 'All day', 2);
INSERT INTO dbo."TimeScheduleIntervals" (
    "TimeScheduleSet", "TimeSchedule", "Interval", "BeginMPM", "EndMPM", "Monday", "Tuesday",
    "Wednesday", "Thursday", "Friday", "Saturday", "Sunday", "Holiday"
) VALUES (0, 1, 1, 0, 1439, true, true, true, true, true, true, true, 0);
INSERT INTO dbo."Holidays" ("StartDate", "Description", "Duration", "Enabled", "RecurringHoliday")
    VALUES (current_date + 7, 'Closing day', 1, 1, 0);
INSERT INTO dbo."HolidaySetHolidays" ("HolidaySet", "HolidayID")
    SELECT 0, max("HolidayID") FROM dbo."Holidays";
INSERT INTO dbo."DNASettings" ("KeyName", "SettingName", "StationName", "OperatorName", "SettingType",
    "SettingGroup", "SettingRestriction", "StationLevel", "OperatorType", "OperatorProfile",
    "ValueSetting1", "ValueSetting2", "ValueSetting3", "ValueSetting4", "DateSetting", "StringSetting1")
    VALUES ('Isonas', 'DIR 1', :'station', 'Isonas', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, now(), :'firmware');
