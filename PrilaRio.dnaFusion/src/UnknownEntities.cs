namespace PrilaRio.dnaFusion
{
    using System;

    // DnaFusionModel names a set of each class below, but no class for them came with the model
    // and no driver reads or writes them, so their columns are not known. EF maps every set's
    // class and wants a key, so each has only an ID key; OutputPoint also has the two columns
    // OnModelCreating configures. schema.sql has no tables for them.
    // AccessLevel: a keycard's access level, as 006's downloads read it (the keycard, and the level
    // by Engage.Levels.UniqueKey, which Engage.Levels.Doors names LevelKey); schema.sql has it.
    public class AccessLevel { public int ID { get; set; } public int KeyCardID { get; set; } public int LevelKey { get; set; } }
    public class AccessLevelDescription { public int ID { get; set; } }
    public class AccessLevelGroup { public int ID { get; set; } }
    public class Acknowlegement { public int ID { get; set; } }
    public class AlarmStatu { public int ID { get; set; } }
    public class ArchiveProfileDetail { public int ID { get; set; } }
    public class ControlPointGroup { public int ID { get; set; } }
    public class EventGroup { public int ID { get; set; } }
    public class Floor { public int ID { get; set; } }
    public class FloorGroup { public int ID { get; set; } }
    public class FloorGroupFloor { public int ID { get; set; } }
    public class GroupDefaultAccessLevel { public int ID { get; set; } }
    public class HolidayType { public int ID { get; set; } }
    public class InternalScheduleInterval { public int ID { get; set; } }
    public class MPGDetail { public int ID { get; set; } }
    public class MonitorPointGroup { public int ID { get; set; } }
    public class OutputPoint { public int ID { get; set; } public Nullable<decimal> PackedAddress { get; set; } public Nullable<decimal> TSMacroID { get; set; } }
    public class PersonnelGroupAccessLevel { public int ID { get; set; } }
    public class SSPLastTransaction { public int ID { get; set; } }
    public class SSPLogin { public int ID { get; set; } }
    public class SSPLoginPermission { public int ID { get; set; } }
    public class SourceDescription { public int ID { get; set; } }
    public class TimeScheduleSetSchedule { public int ID { get; set; } }
    public class TimeSchedulesTest { public int ID { get; set; } }
    public class TriggerCode { public int ID { get; set; } }
    public class UserGroup { public int ID { get; set; } }
}
