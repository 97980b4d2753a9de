/*
 * Describes how DoorTemplate objects are stored in and loaded from the DoorTemplate database
 * table, using the fluent mapping API of Telerik OpenAccess. PrepareMapping builds a single
 * MappingConfiguration in three steps. It binds the class to the table with optimistic
 * concurrency, then ties each persisted property to a backing field and a column with a fixed SQL
 * type and nullability. Last, it marks UniqueKey as the auto-incremented identity. The method only
 * describes the mapping, and nothing touches the database until the returned configuration is
 * registered with a metadata source.
 */
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

namespace PrilaRio.dnaFusion
{   
    public partial class DoorTemplate : System.ComponentModel.IDataErrorInfo, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Static, so it can be called before any DoorTemplate exists, and each call returns a new,
        /// independent configuration object. The configuration describes columns only, and nothing
        /// is validated against the real table here. A mismatch in a column name, type or length
        /// surfaces later, when the model is built or a query or commit runs.
        /// </summary>
        public static MappingConfiguration<DoorTemplate> PrepareMapping()
		{
			// Every HasProperty call below adds to this one object, so the order of those calls
			// does not change the result.
			MappingConfiguration<DoorTemplate> mapping = new MappingConfiguration<DoorTemplate>();
			// The empty anonymous projection lists no properties, so the set of mapped columns
			// comes from the HasProperty calls that follow. A property left out of them is not
			// persisted. The Changed strategy checks only the columns an update modifies against
			// their loaded values. For example, if two sessions load the same row and one edits
			// TemplateName while the other edits Held, both commits succeed. If both edit
			// TemplateName, the later commit fails with a concurrency conflict.
			mapping.MapType(x => new { }).WithConcurencyControl(OptimisticConcurrencyControlStrategy.Changed).ToTable("DoorTemplate");
			// HasFieldName makes the runtime read and write the named field rather than go through
			// the property. The string must match the field's declared name exactly, or the
			// mapping cannot bind it. ReadWrite means the column is both loaded and saved. Because
			// it is not nullable, a TemplateName must be set before the object is saved, and it
			// must fit in 255 characters.
			mapping.HasProperty(x => x.TemplateName).HasFieldName("_templateName").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("TemplateName").HasColumnType("varchar").IsNotNullable().HasLength(255);
			// The int columns from here on follow one pattern: nullable, with precision and scale
			// set to 0. A row may leave any of them empty without breaking a load or a save.
			mapping.HasProperty(x => x.DoorExtFlags).HasFieldName("_doorExtFlags").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DoorExtFlags").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.DoorDenyCountFlags).HasFieldName("_doorDenyCountFlags").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DoorDenyCountFlags").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.DoorAdvFlags).HasFieldName("_doorAdvFlags").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DoorAdvFlags").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.DoorAdvTemplate).HasFieldName("_doorAdvTemplate").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DoorAdvTemplate").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.DoorPropFlags).HasFieldName("_doorPropFlags").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DoorPropFlags").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.DoorPropTemplate).HasFieldName("_doorPropTemplate").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DoorPropTemplate").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.DoorMacrosFlags).HasFieldName("_doorMacrosFlags").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DoorMacrosFlags").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.DoorMacrosTemplate).HasFieldName("_doorMacrosTemplate").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DoorMacrosTemplate").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.DoorMainFlags).HasFieldName("_doorMainFlags").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DoorMainFlags").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.DoorMainTemplate).HasFieldName("_doorMainTemplate").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DoorMainTemplate").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.DoorTSFlags).HasFieldName("_doorTSFlags").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DoorTSFlags").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.DoorTSTemplate).HasFieldName("_doorTSTemplate").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DoorTSTemplate").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			// Field names follow a fixed rule: an underscore plus the property name with its first
			// letter lowered. So Site becomes _site, and the next line's SSP becomes _sSP rather
			// than _ssp. Keep this rule when adding a property, or HasFieldName points at a field
			// that does not exist.
			mapping.HasProperty(x => x.Site).HasFieldName("_site").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Site").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.SSP).HasFieldName("_sSP").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("SSP").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.AltPri).HasFieldName("_altPri").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("AltPri").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.DoorID).HasFieldName("_doorID").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DoorID").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			// The same lowering rule gives ADAPreAlarm the field _aDAPreAlarm, and only the first
			// letter changes case.
			mapping.HasProperty(x => x.ADAPreAlarm).HasFieldName("_aDAPreAlarm").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ADAPreAlarm").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.APBDelay).HasFieldName("_aPBDelay").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("APBDelay").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.APBFrom).HasFieldName("_aPBFrom").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("APBFrom").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.APBTo).HasFieldName("_aPBTo").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("APBTo").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.DefaultLEDMode).HasFieldName("_defaultLEDMode").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DefaultLEDMode").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.Held).HasFieldName("_held").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Held").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.APBOptions).HasFieldName("_aPBOptions").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("APBOptions").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.ADAHeld).HasFieldName("_aDAHeld").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ADAHeld").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.ADAStrike).HasFieldName("_aDAStrike").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ADAStrike").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.ReaderOfflineMode).HasFieldName("_readerOfflineMode").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ReaderOfflineMode").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.ReaderDefaultMode).HasFieldName("_readerDefaultMode").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ReaderDefaultMode").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.ReaderType).HasFieldName("_readerType").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ReaderType").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.AltRdrPoint).HasFieldName("_altRdrPoint").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("AltRdrPoint").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.AltRdrSIO).HasFieldName("_altRdrSIO").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("AltRdrSIO").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			// StrikeMax and StrikeMin are stored as independent nullable columns. The mapping sets
			// no rule that one must not exceed the other.
			mapping.HasProperty(x => x.StrikeMax).HasFieldName("_strikeMax").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("StrikeMax").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.StrikeMin).HasFieldName("_strikeMin").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("StrikeMin").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.StrikeMode).HasFieldName("_strikeMode").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("StrikeMode").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.Rex2Point).HasFieldName("_rex2Point").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Rex2Point").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.Rex2SIO).HasFieldName("_rex2SIO").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Rex2SIO").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.Violations).HasFieldName("_violations").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Violations").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.Reset).HasFieldName("_reset").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Reset").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.Camera).HasFieldName("_camera").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Camera").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.MacroID).HasFieldName("_macroID").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("MacroID").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			// Macros is a text column, and it is required like TemplateName. Unlike the nullable
			// int settings, a null string here would break the column's NOT NULL rule when saving.
			// Use an empty string for "no value".
			mapping.HasProperty(x => x.Macros).HasFieldName("_macros").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Macros").HasColumnType("varchar").IsNotNullable().HasLength(255);
			// TimeSchedules is stored as text, while TimeScheduleNum further down is a separate
			// nullable int column. The mapping does not link the two.
			mapping.HasProperty(x => x.TimeSchedules).HasFieldName("_timeSchedules").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("TimeSchedules").HasColumnType("varchar").IsNotNullable().HasLength(255);
			mapping.HasProperty(x => x.SecurityLevel).HasFieldName("_securityLevel").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("SecurityLevel").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.NoLoad).HasFieldName("_noLoad").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("NoLoad").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.MainDoorType).HasFieldName("_mainDoorType").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("MainDoorType").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			// The four text columns starting here (Description, AlarmMedia, HomePage, AlarmText)
			// are all required and limited to 255 characters, so new objects need non-null values
			// for each before commit.
			mapping.HasProperty(x => x.Description).HasFieldName("_description").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Description").HasColumnType("varchar").IsNotNullable().HasLength(255);
			mapping.HasProperty(x => x.AlarmMedia).HasFieldName("_alarmMedia").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("AlarmMedia").HasColumnType("varchar").IsNotNullable().HasLength(255);
			mapping.HasProperty(x => x.HomePage).HasFieldName("_homePage").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("HomePage").HasColumnType("varchar").IsNotNullable().HasLength(255);
			mapping.HasProperty(x => x.AlarmText).HasFieldName("_alarmText").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("AlarmText").HasColumnType("varchar").IsNotNullable().HasLength(255);
			// These remaining int settings follow the same nullable pattern as the block above.
			mapping.HasProperty(x => x.ThreatSettings).HasFieldName("_threatSettings").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ThreatSettings").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.TimeScheduleNum).HasFieldName("_timeScheduleNum").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("TimeScheduleNum").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.ActivateSel).HasFieldName("_activateSel").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ActivateSel").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.DeActivateSel).HasFieldName("_deActivateSel").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DeActivateSel").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			mapping.HasProperty(x => x.AllowedToAdd).HasFieldName("_allowedToAdd").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("AllowedToAdd").HasColumnType("int").IsNullable().HasPrecision(0).HasScale(0);
			// UniqueKey is the only identity and the only non-nullable int column. With
			// KeyGenerator.Autoinc the database assigns the value on insert, so callers creating a
			// DoorTemplate should not set it. Assigning it by hand, or mapping a second property
			// as identity, would change how objects are matched to rows.
			mapping.HasProperty(x => x.UniqueKey).IsIdentity(KeyGenerator.Autoinc).HasFieldName("_uniqueKey").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("UniqueKey").HasColumnType("int").IsNotNullable().HasPrecision(0).HasScale(0);
			// The caller owns the returned configuration, and it has no effect until it is added
			// to the fluent metadata source's list of mappings.
			return mapping;
		}
    }
}
