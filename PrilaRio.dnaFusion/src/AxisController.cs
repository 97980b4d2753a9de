/*
 * Holds one access-control unit as a persistent entity for the Telerik OpenAccess runtime, stored
 * as a row of the dbo table named "Axis.Controller". PrepareMapping describes how each backing
 * field maps to a column and how the unit links to its time schedule set, holiday set,
 * peripherals, doors and action rules. Every public property routes through a pair of static
 * OpenAccessEnhancedGet_/OpenAccessEnhancedSet_ helpers. While a state manager is attached, those
 * helpers let it load and track the value; otherwise they read or write the plain backing field.
 * Each persisted field owns a fixed slot number from 0 to 22, and that number must be the same in
 * its helper pair, in OpenAccessEnhancedReplaceField, in OpenAccessEnhancedProvideField and in the
 * registry array built by the static constructor. Setters raise PropertyChanging and
 * PropertyChanged around each real change, and the IDataErrorInfo members expose a single
 * overridable validation hook.
 */
namespace PrilaRio.dnaFusion
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;
    using System.Collections;
    
    
    /// <summary>
    /// Besides plain data, the class implements change notification, IDataErrorInfo and the
    /// PersistenceCapable contract. Public property setters compare first, so a write that changes
    /// nothing raises no event and never reaches the state manager. Slots follow the alphabetical
    /// order of the backing field names, from _address at 0 to _username at 22. Adding a persisted
    /// field means giving it a slot in every helper, switch and registry entry, and raising the
    /// count of 23 in the three places it appears.
    /// </summary>
    public class AxisController : INotifyPropertyChanging, INotifyPropertyChanged, IDataErrorInfo, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Identity value, held in slot 20. The getter reads it directly without consulting the
        /// state manager, and OpenAccessEnhancedCopyKeyFieldsFromObjectId writes it directly.
        /// </summary>
        private System.Guid _uniqueKey;
        
        /// <summary>
        /// Slot 19. It is limited to 50 characters both by the column type and by the StringLength
        /// attribute on Token.
        /// </summary>
        private string _token;
        
        /// <summary>
        /// Slot 6, with a 50-character nvarchar column.
        /// </summary>
        private string _deviceUuid;
        
        /// <summary>
        /// Slot 11. It is also the field used in the worked slot example under
        /// OpenAccessEnhancedReplaceField.
        /// </summary>
        private string _name;
        
        /// <summary>
        /// Slot 5, with a 50-character nvarchar column.
        /// </summary>
        private string _description;
        
        /// <summary>
        /// Slot 0, so its helpers use 0 plus the inherited offset.
        /// </summary>
        private string _address;
        
        /// <summary>
        /// Slot 22, the highest slot. Any number beyond it after subtracting the offset falls to
        /// the default case of both switches.
        /// </summary>
        private string _username;
        
        /// <summary>
        /// Slot 13, with a 50-character nvarchar column, read and written like the other strings.
        /// </summary>
        private string _password;
        
        /// <summary>
        /// Slot 14. The association held in _timeScheduleSetObject is mapped to the same
        /// TimeScheduleSet column.
        /// </summary>
        private System.Nullable<int> _timeScheduleSet;
        
        /// <summary>
        /// Slot 7. It is also the value that the HolidaySetHoliday association constraint compares
        /// against the holiday row.
        /// </summary>
        private System.Nullable<int> _holidaySet;
        
        /// <summary>
        /// Slot 18. This is the only string column with a length of 100 instead of 50.
        /// </summary>
        private string _timeZone;
        
        /// <summary>
        /// Slot 4. As a nullable bool in a bit column it has three states: null, false and true.
        /// </summary>
        private System.Nullable<bool> _dayLightSavings;
        
        /// <summary>
        /// Slot 17, a nullable int column.
        /// </summary>
        private System.Nullable<int> _timeSetBy;
        
        /// <summary>
        /// Slot 16, a 50-character nvarchar column.
        /// </summary>
        private string _timeServer;
        
        /// <summary>
        /// Slot 9. This nullable int column is separate from the Guid identity in _uniqueKey.
        /// </summary>
        private System.Nullable<int> _iD;
        
        /// <summary>
        /// Slot 10, stored in a datetime column and nullable.
        /// </summary>
        private System.Nullable<System.DateTime> _lastEvent;
        
        /// <summary>
        /// Slot 21, a nullable bit column.
        /// </summary>
        private System.Nullable<bool> _useFacilityCodes;
        
        /// <summary>
        /// Slot 12, a nullable int column.
        /// </summary>
        private System.Nullable<int> _panelType;
        
        /// <summary>
        /// Slot 15, the object reference loaded through the association that shares the
        /// TimeScheduleSet column.
        /// </summary>
        private PrilaRio.dnaFusion.TimeScheduleSet _timeScheduleSetObject;
        
        /// <summary>
        /// Slot 8, the object reference loaded through the HolidaySet equality constraint.
        /// </summary>
        private PrilaRio.dnaFusion.HolidaySetHoliday _holidaySetHoliday;
        
        /// <summary>
        /// Builds and returns the fluent mapping for this type. Every entry uses
        /// DataAccessKind.BackingField with an explicit field name. Those strings must match the
        /// private field names exactly, including _axisIoInfos, _axisDoors and _axisActionRules,
        /// which differ from their property names.
        /// </summary>
        public static MappingConfiguration<PrilaRio.dnaFusion.AxisController> PrepareMapping()
        {
            Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<PrilaRio.dnaFusion.AxisController> mappingConfiguration = new Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<PrilaRio.dnaFusion.AxisController>();
            // The factory lambda relies on the public parameterless constructor. The Changed
            // concurrency strategy selects optimistic checking on changed values. The table name
            // "Axis.Controller" is passed as one name, with the dot inside it, and "dbo" is given
            // separately as the schema.
            mappingConfiguration.MapType(( x => new AxisController() )).WithConcurencyControl(Telerik.OpenAccess.OptimisticConcurrencyControlStrategy.Changed).ToTable(new Telerik.OpenAccess.Metadata.Fluent.TableName("Axis.Controller", "dbo"));
            // UniqueKey is the identity, uses the Guid key generator, and maps to a non-nullable
            // uniqueidentifier column. It is the only column mapped with IsNotNullable.
            mappingConfiguration.HasProperty(x => x.UniqueKey).IsIdentity(Telerik.OpenAccess.Metadata.KeyGenerator.Guid).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.BackingField).HasFieldName("_uniqueKey").ToColumn("UniqueKey").IsNotNullable().HasColumnType("uniqueidentifier").HasPrecision(0).HasScale(0);
            // String columns are declared nvarchar(50) here and carry StringLength(50) on the
            // property. A change to one should be matched in the other.
            mappingConfiguration.HasProperty(x => x.Token).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.BackingField).HasFieldName("_token").IsNullable().ToColumn("Token").HasColumnType("nvarchar").HasLength(50);
            mappingConfiguration.HasProperty(x => x.DeviceUuid).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.BackingField).HasFieldName("_deviceUuid").IsNullable().ToColumn("DeviceUuid").HasColumnType("nvarchar").HasLength(50);
            mappingConfiguration.HasProperty(x => x.Name).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.BackingField).HasFieldName("_name").IsNullable().ToColumn("Name").HasColumnType("nvarchar").HasLength(50);
            mappingConfiguration.HasProperty(x => x.Description).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.BackingField).HasFieldName("_description").IsNullable().ToColumn("Description").HasColumnType("nvarchar").HasLength(50);
            mappingConfiguration.HasProperty(x => x.Address).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.BackingField).HasFieldName("_address").IsNullable().ToColumn("Address").HasColumnType("nvarchar").HasLength(50);
            mappingConfiguration.HasProperty(x => x.Username).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.BackingField).HasFieldName("_username").IsNullable().ToColumn("Username").HasColumnType("nvarchar").HasLength(50);
            mappingConfiguration.HasProperty(x => x.Password).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.BackingField).HasFieldName("_password").IsNullable().ToColumn("Password").HasColumnType("nvarchar").HasLength(50);
            // This scalar mapping and the TimeScheduleSetObject association below both name the
            // TimeScheduleSet column.
            mappingConfiguration.HasProperty(x => x.TimeScheduleSet).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.BackingField).HasFieldName("_timeScheduleSet").IsNullable().ToColumn("TimeScheduleSet").HasColumnType("int").HasPrecision(0).HasScale(0);
            mappingConfiguration.HasProperty(x => x.HolidaySet).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.BackingField).HasFieldName("_holidaySet").IsNullable().ToColumn("HolidaySet").HasColumnType("int").HasPrecision(0).HasScale(0);
            // The length of 100 pairs with StringLength(100) on the TimeZone property.
            mappingConfiguration.HasProperty(x => x.TimeZone).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.BackingField).HasFieldName("_timeZone").IsNullable().ToColumn("TimeZone").HasColumnType("nvarchar").HasLength(100);
            mappingConfiguration.HasProperty(x => x.DayLightSavings).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.BackingField).HasFieldName("_dayLightSavings").IsNullable().ToColumn("DayLightSavings").HasColumnType("bit").HasPrecision(0).HasScale(0);
            mappingConfiguration.HasProperty(x => x.TimeSetBy).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.BackingField).HasFieldName("_timeSetBy").IsNullable().ToColumn("TimeSetBy").HasColumnType("int").HasPrecision(0).HasScale(0);
            mappingConfiguration.HasProperty(x => x.TimeServer).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.BackingField).HasFieldName("_timeServer").IsNullable().ToColumn("TimeServer").HasColumnType("nvarchar").HasLength(50);
            // ID is an ordinary nullable int column, not the key. Identity comes only from
            // UniqueKey.
            mappingConfiguration.HasProperty(x => x.ID).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.BackingField).HasFieldName("_iD").IsNullable().ToColumn("ID").HasColumnType("int").HasPrecision(0).HasScale(0);
            // LastEvent is mapped to datetime without precision or scale settings.
            mappingConfiguration.HasProperty(x => x.LastEvent).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.BackingField).HasFieldName("_lastEvent").IsNullable().ToColumn("LastEvent").HasColumnType("datetime");
            mappingConfiguration.HasProperty(x => x.UseFacilityCodes).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.BackingField).HasFieldName("_useFacilityCodes").IsNullable().ToColumn("UseFacilityCodes").HasColumnType("bit").HasPrecision(0).HasScale(0);
            mappingConfiguration.HasProperty(x => x.PanelType).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.BackingField).HasFieldName("_panelType").IsNullable().ToColumn("PanelType").HasColumnType("int").HasPrecision(0).HasScale(0);
            // Many-to-one link through the TimeScheduleSet column. WithOpposite ties it to the
            // Controllers collection on TimeScheduleSet, so the two ends describe one
            // relationship.
            mappingConfiguration.HasAssociation(x => x.TimeScheduleSetObject).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.BackingField).HasFieldName("_timeScheduleSetObject").WithOpposite(x => x.Controllers).ToColumn("TimeScheduleSet");
            // No column is named here. The link is defined by the constraint that this
            // controller's HolidaySet equals the related row's HolidaySet, and no opposite end is
            // declared.
            mappingConfiguration.HasAssociation(x => x.HolidaySetHoliday).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.BackingField).HasFieldName("_holidaySetHoliday").HasConstraint((e, r) => (e.HolidaySet == r.HolidaySet));
            // One-to-many link whose foreign key is the Controller column on the AxisIoInfo side.
            // Its inverse end is AxisIoInfo.AxisController.
            mappingConfiguration.HasAssociation(x => x.Peripherals).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.BackingField).HasFieldName("_axisIoInfos").WithOpposite(x => x.AxisController).ToColumn("Controller");
            // Doors also join on a Controller column. The inverse end is the member named
            // doorController on AxisDoor.
            mappingConfiguration.HasAssociation(x => x.Doors).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.BackingField).HasFieldName("_axisDoors").WithOpposite(x => x.doorController).ToColumn("Controller");
            // ActionRules join on a Controller column like the other two collections, but declare
            // no opposite end.
            mappingConfiguration.HasAssociation(x => x.ActionRules).WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.BackingField).HasFieldName("_axisActionRules").ToColumn("Controller");
            return mappingConfiguration;
        }
        
        /// <summary>
        /// Required and Key are data-annotation metadata for consumers such as UI or validation
        /// frameworks. Nothing in this class acts on them.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public virtual System.Guid UniqueKey
        {
            get
            {
                return OpenAccessEnhancedGet_uniqueKey(this);
            }
            set
            {
                // The comparison uses the value returned by the helper, so assigning the current
                // Guid again raises no events and skips the write.
                if ((OpenAccessEnhancedGet_uniqueKey(this) != value))
                {
                    // PropertyChanging is raised before the write and PropertyChanged after it.
                    // Handlers therefore see the old value first and the new one second.
                    this.OnPropertyChanging(nameof(UniqueKey));
                    OpenAccessEnhancedSet_uniqueKey(this, value);
                    this.OnPropertyChanged(nameof(UniqueKey));
                }
            }
        }
        
        /// <summary>
        /// The length attribute is metadata only. ValidatePropertyInternal checks nothing in this
        /// class, so a longer string is stored in the field as given.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public virtual string Token
        {
            get
            {
                return OpenAccessEnhancedGet_token(this);
            }
            set
            {
                // String != compares values, so replacing "abc" with an equal "abc" raises
                // nothing. Replacing null with "" counts as a change and raises both events.
                if ((OpenAccessEnhancedGet_token(this) != value))
                {
                    this.OnPropertyChanging(nameof(Token));
                    OpenAccessEnhancedSet_token(this, value);
                    this.OnPropertyChanged(nameof(Token));
                }
            }
        }
        
        /// <summary>
        /// Same compare, notify and write pattern as Token, backed by slot 6.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public virtual string DeviceUuid
        {
            get
            {
                return OpenAccessEnhancedGet_deviceUuid(this);
            }
            set
            {
                if ((OpenAccessEnhancedGet_deviceUuid(this) != value))
                {
                    this.OnPropertyChanging(nameof(DeviceUuid));
                    OpenAccessEnhancedSet_deviceUuid(this, value);
                    this.OnPropertyChanged(nameof(DeviceUuid));
                }
            }
        }
        
        /// <summary>
        /// Backed by slot 11 through OpenAccessEnhancedGet_name and OpenAccessEnhancedSet_name.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public virtual string Name
        {
            get
            {
                return OpenAccessEnhancedGet_name(this);
            }
            set
            {
                // Example: if Name is "Gate" and "Gate" is assigned, the condition is false and
                // neither event fires.
                if ((OpenAccessEnhancedGet_name(this) != value))
                {
                    this.OnPropertyChanging(nameof(Name));
                    OpenAccessEnhancedSet_name(this, value);
                    this.OnPropertyChanged(nameof(Name));
                }
            }
        }
        
        /// <summary>
        /// Backed by slot 5 and limited to 50 characters in the column.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public virtual string Description
        {
            get
            {
                return OpenAccessEnhancedGet_description(this);
            }
            set
            {
                if ((OpenAccessEnhancedGet_description(this) != value))
                {
                    this.OnPropertyChanging(nameof(Description));
                    OpenAccessEnhancedSet_description(this, value);
                    this.OnPropertyChanged(nameof(Description));
                }
            }
        }
        
        /// <summary>
        /// Backed by slot 0, the first slot in the numbering.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public virtual string Address
        {
            get
            {
                return OpenAccessEnhancedGet_address(this);
            }
            set
            {
                if ((OpenAccessEnhancedGet_address(this) != value))
                {
                    this.OnPropertyChanging(nameof(Address));
                    OpenAccessEnhancedSet_address(this, value);
                    this.OnPropertyChanged(nameof(Address));
                }
            }
        }
        
        /// <summary>
        /// Backed by slot 22, the last slot in the numbering.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public virtual string Username
        {
            get
            {
                return OpenAccessEnhancedGet_username(this);
            }
            set
            {
                if ((OpenAccessEnhancedGet_username(this) != value))
                {
                    this.OnPropertyChanging(nameof(Username));
                    OpenAccessEnhancedSet_username(this, value);
                    this.OnPropertyChanged(nameof(Username));
                }
            }
        }
        
        /// <summary>
        /// Backed by slot 13 and handled like the other string properties.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public virtual string Password
        {
            get
            {
                return OpenAccessEnhancedGet_password(this);
            }
            set
            {
                if ((OpenAccessEnhancedGet_password(this) != value))
                {
                    this.OnPropertyChanging(nameof(Password));
                    OpenAccessEnhancedSet_password(this, value);
                    this.OnPropertyChanged(nameof(Password));
                }
            }
        }
        
        /// <summary>
        /// Nullable comparison is lifted. null to 5 counts as a change, while null to null or 5 to
        /// 5 does not, so the last two raise no events.
        /// </summary>
        public virtual System.Nullable<int> TimeScheduleSet
        {
            get
            {
                return OpenAccessEnhancedGet_timeScheduleSet(this);
            }
            set
            {
                if ((OpenAccessEnhancedGet_timeScheduleSet(this) != value))
                {
                    this.OnPropertyChanging(nameof(TimeScheduleSet));
                    OpenAccessEnhancedSet_timeScheduleSet(this, value);
                    this.OnPropertyChanged(nameof(TimeScheduleSet));
                }
            }
        }
        
        /// <summary>
        /// Backed by slot 7. A change here alters the value the HolidaySetHoliday constraint joins
        /// on.
        /// </summary>
        public virtual System.Nullable<int> HolidaySet
        {
            get
            {
                return OpenAccessEnhancedGet_holidaySet(this);
            }
            set
            {
                if ((OpenAccessEnhancedGet_holidaySet(this) != value))
                {
                    this.OnPropertyChanging(nameof(HolidaySet));
                    OpenAccessEnhancedSet_holidaySet(this, value);
                    this.OnPropertyChanged(nameof(HolidaySet));
                }
            }
        }
        
        /// <summary>
        /// Wider limit of 100 characters, matching the nvarchar(100) mapping.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public virtual string TimeZone
        {
            get
            {
                return OpenAccessEnhancedGet_timeZone(this);
            }
            set
            {
                if ((OpenAccessEnhancedGet_timeZone(this) != value))
                {
                    this.OnPropertyChanging(nameof(TimeZone));
                    OpenAccessEnhancedSet_timeZone(this, value);
                    this.OnPropertyChanged(nameof(TimeZone));
                }
            }
        }
        
        /// <summary>
        /// Three-state flag. Moving from null to false is a real change and raises both events.
        /// </summary>
        public virtual System.Nullable<bool> DayLightSavings
        {
            get
            {
                return OpenAccessEnhancedGet_dayLightSavings(this);
            }
            set
            {
                if ((OpenAccessEnhancedGet_dayLightSavings(this) != value))
                {
                    this.OnPropertyChanging(nameof(DayLightSavings));
                    OpenAccessEnhancedSet_dayLightSavings(this, value);
                    this.OnPropertyChanged(nameof(DayLightSavings));
                }
            }
        }
        
        /// <summary>
        /// Backed by slot 17. It uses the same nullable comparison as TimeScheduleSet.
        /// </summary>
        public virtual System.Nullable<int> TimeSetBy
        {
            get
            {
                return OpenAccessEnhancedGet_timeSetBy(this);
            }
            set
            {
                if ((OpenAccessEnhancedGet_timeSetBy(this) != value))
                {
                    this.OnPropertyChanging(nameof(TimeSetBy));
                    OpenAccessEnhancedSet_timeSetBy(this, value);
                    this.OnPropertyChanged(nameof(TimeSetBy));
                }
            }
        }
        
        /// <summary>
        /// Backed by slot 16 and limited to 50 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public virtual string TimeServer
        {
            get
            {
                return OpenAccessEnhancedGet_timeServer(this);
            }
            set
            {
                if ((OpenAccessEnhancedGet_timeServer(this) != value))
                {
                    this.OnPropertyChanging(nameof(TimeServer));
                    OpenAccessEnhancedSet_timeServer(this, value);
                    this.OnPropertyChanged(nameof(TimeServer));
                }
            }
        }
        
        /// <summary>
        /// Separate from UniqueKey. Changing ID does not change the object's identity.
        /// </summary>
        public virtual System.Nullable<int> ID
        {
            get
            {
                return OpenAccessEnhancedGet_iD(this);
            }
            set
            {
                if ((OpenAccessEnhancedGet_iD(this) != value))
                {
                    this.OnPropertyChanging(nameof(ID));
                    OpenAccessEnhancedSet_iD(this, value);
                    this.OnPropertyChanged(nameof(ID));
                }
            }
        }
        
        /// <summary>
        /// The DataType attribute marks the value as a date and time for display or editing
        /// frameworks. The property may still be null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DataTypeAttribute(System.ComponentModel.DataAnnotations.DataType.DateTime)]
        public virtual System.Nullable<System.DateTime> LastEvent
        {
            get
            {
                return OpenAccessEnhancedGet_lastEvent(this);
            }
            set
            {
                if ((OpenAccessEnhancedGet_lastEvent(this) != value))
                {
                    this.OnPropertyChanging(nameof(LastEvent));
                    OpenAccessEnhancedSet_lastEvent(this, value);
                    this.OnPropertyChanged(nameof(LastEvent));
                }
            }
        }
        
        /// <summary>
        /// Backed by slot 21 and nullable, so unset, false and true are all distinct values.
        /// </summary>
        public virtual System.Nullable<bool> UseFacilityCodes
        {
            get
            {
                return OpenAccessEnhancedGet_useFacilityCodes(this);
            }
            set
            {
                if ((OpenAccessEnhancedGet_useFacilityCodes(this) != value))
                {
                    this.OnPropertyChanging(nameof(UseFacilityCodes));
                    OpenAccessEnhancedSet_useFacilityCodes(this, value);
                    this.OnPropertyChanged(nameof(UseFacilityCodes));
                }
            }
        }
        
        /// <summary>
        /// Backed by slot 12, a plain nullable int with no range checks here.
        /// </summary>
        public virtual System.Nullable<int> PanelType
        {
            get
            {
                return OpenAccessEnhancedGet_panelType(this);
            }
            set
            {
                if ((OpenAccessEnhancedGet_panelType(this) != value))
                {
                    this.OnPropertyChanging(nameof(PanelType));
                    OpenAccessEnhancedSet_panelType(this, value);
                    this.OnPropertyChanged(nameof(PanelType));
                }
            }
        }
        
        /// <summary>
        /// Holds the related TimeScheduleSet object and is backed by slot 15. Its value is stored
        /// in the same column as the TimeScheduleSet number.
        /// </summary>
        public virtual PrilaRio.dnaFusion.TimeScheduleSet TimeScheduleSetObject
        {
            get
            {
                return OpenAccessEnhancedGet_timeScheduleSetObject(this);
            }
            set
            {
                // The check compares the current reference with the new one using !=. Assigning
                // null when the reference is already null raises nothing.
                if ((OpenAccessEnhancedGet_timeScheduleSetObject(this) != value))
                {
                    this.OnPropertyChanging(nameof(TimeScheduleSetObject));
                    OpenAccessEnhancedSet_timeScheduleSetObject(this, value);
                    this.OnPropertyChanged(nameof(TimeScheduleSetObject));
                }
            }
        }
        
        /// <summary>
        /// Backed by slot 8. The association is resolved through the HolidaySet constraint rather
        /// than a named column.
        /// </summary>
        public virtual PrilaRio.dnaFusion.HolidaySetHoliday HolidaySetHoliday
        {
            get
            {
                return OpenAccessEnhancedGet_holidaySetHoliday(this);
            }
            set
            {
                if ((OpenAccessEnhancedGet_holidaySetHoliday(this) != value))
                {
                    this.OnPropertyChanging(nameof(HolidaySetHoliday));
                    OpenAccessEnhancedSet_holidaySetHoliday(this, value);
                    this.OnPropertyChanged(nameof(HolidaySetHoliday));
                }
            }
        }
        
        /// <summary>
        /// Read-only property. Callers add and remove items on the returned list, which comes from
        /// the helper for slot 3; the list itself cannot be replaced through this property.
        /// </summary>
        public virtual System.Collections.Generic.IList<PrilaRio.dnaFusion.AxisIoInfo> Peripherals
        {
            get
            {
                return OpenAccessEnhancedGet_axisIoInfos(this);
            }
        }
        
        /// <summary>
        /// Returns the door list held in slot 2. There is no setter, so all changes are made on the
        /// list itself.
        /// </summary>
        public virtual System.Collections.Generic.IList<PrilaRio.dnaFusion.AxisDoor> Doors
        {
            get
            {
                return OpenAccessEnhancedGet_axisDoors(this);
            }
        }
        
        /// <summary>
        /// Returns the action-rule list held in slot 1, with no setter.
        /// </summary>
        public virtual System.Collections.Generic.IList<PrilaRio.dnaFusion.AxisActionRule> ActionRules
        {
            get
            {
                return OpenAccessEnhancedGet_axisActionRules(this);
            }
        }
        
        /// <summary>
        /// The initializer gives a newly constructed, unattached instance an empty list rather than
        /// null. A state manager may later swap in its own list through
        /// OpenAccessEnhancedReplaceField case 3.
        /// </summary>
        private System.Collections.Generic.IList<PrilaRio.dnaFusion.AxisIoInfo> _axisIoInfos = new List<PrilaRio.dnaFusion.AxisIoInfo>();
        
        /// <summary>
        /// Starts as an empty list. Slot 2 of the state manager may replace it.
        /// </summary>
        private System.Collections.Generic.IList<PrilaRio.dnaFusion.AxisDoor> _axisDoors = new List<PrilaRio.dnaFusion.AxisDoor>();
        
        /// <summary>
        /// Starts as an empty list. Slot 1 of the state manager may replace it.
        /// </summary>
        private System.Collections.Generic.IList<PrilaRio.dnaFusion.AxisActionRule> _axisActionRules = new List<PrilaRio.dnaFusion.AxisActionRule>();
        
        /// <summary>
        /// Raised by every property setter just before a changed value is written.
        /// </summary>
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Does nothing when no handler is subscribed. Otherwise it passes the property name that
        /// the setter supplied through nameof.
        /// </summary>
        protected virtual void OnPropertyChanging(string propertyName)
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, new System.ComponentModel.PropertyChangingEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Raised by every property setter after a changed value has been written.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same null check as OnPropertyChanging. It is virtual, so a subclass can add work after
        /// each change.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Returns whatever text the shared error field holds, which is the result of the most
        /// recent indexer call for any property.
        /// </summary>
        public string Error
        {
            get
            {
                return error;
            }
        }
        
        /// <summary>
        /// One field is shared by all properties. It starts empty and is overwritten by each
        /// indexer lookup.
        /// </summary>
        private string error = string.Empty;
        
        /// <summary>
        /// IDataErrorInfo indexer. It passes the shared field by ref to the validation hook, then
        /// returns it, so the hook's result becomes both this value and Error.
        /// </summary>
        public string this[string propertyName]
        {
            get
            {
                ValidatePropertyInternal(propertyName, ref error);
                return error;
            }
        }
        
        /// <summary>
        /// Empty here, so the indexer returns the shared field unchanged. A subclass override sets
        /// the ref argument to produce validation messages.
        /// </summary>
        protected virtual void ValidatePropertyInternal(string propertyName, ref string error)
        {
        }
        
        /// <summary>
        /// The parameterless constructor is needed by the mapping factory lambda, by
        /// OpenAccessEnhancedCreateInstance and by both OpenAccessEnhancedNewInstance overloads.
        /// </summary>
        public AxisController()
        {
        }
        
        /// <summary>
        /// An instance with no state manager reports false. Otherwise the state manager decides.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        /// <summary>
        /// Returns false while detached, otherwise the state manager's answer for this instance.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        /// <summary>
        /// Returns false while detached, so a plain constructed object does not report itself as
        /// new here.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        /// <summary>
        /// The field name is passed through unchanged. A detached object always reports not dirty.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        /// <summary>
        /// Returns false while detached, otherwise the state manager's answer.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        /// <summary>
        /// Does nothing while detached. When attached, the field is marked dirty through the state
        /// manager.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        /// <summary>
        /// Returns null when no state manager is attached, so callers must handle a null result.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        /// <summary>
        /// Returns null while detached. When attached, the state manager supplies the object id.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        /// <summary>
        /// Offset added to every slot number in this class. Nothing in this class assigns it, so it
        /// keeps its default of 0, and slot numbers equal the local indexes 0 to 22.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Marked NonSerialized, so a deserialized copy has no state manager and every helper falls
        /// back to its backing field. A null value means the object is detached.
        /// </summary>
        [NonSerializedAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// Set only by OpenAccessEnhancedReplaceFlags. Scalar getters consult the state manager
        /// only when this is above 0, and scalar setters only when it is not 0.
        /// </summary>
        [NonSerializedAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        
        /// <summary>
        /// Slot 0. While the inherited offset is 0, fieldNo is 0 + 0 = 0.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_address(PrilaRio.dnaFusion.AxisController owner)
        {
            // With flags at 0, the read goes straight to the backing field without asking the
            // state manager.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    int fieldNo = (0 + OpenAccessEnhancedInheritedFieldCount);
                    // Only a field the state manager reports as not loaded is fetched through
                    // GetStringField, which receives the current field value as an argument. A
                    // loaded field is read directly.
                    if ((local.IsLoaded(owner, fieldNo) == false))
                    {
                        return local.GetStringField(owner, fieldNo, owner._address);
                    }
                }
            }
            // Reached when flags are not positive, when there is no state manager, or when the
            // field is already loaded.
            return owner._address;
        }
        
        /// <summary>
        /// Uses a looser gate than the getter. Any non-zero flag value, negative ones included,
        /// sends the write through the state manager.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_address(PrilaRio.dnaFusion.AxisController owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    // The state manager receives both the old and the new value, and this method
                    // returns without assigning _address itself.
                    local.SetStringField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner._address, value);
                    return;
                }
            }
            // Direct assignment applies only when flags are 0 or no state manager is attached.
            owner._address = value;
            return;
        }
        
        /// <summary>
        /// Collection and reference helpers skip the flags test. They consult the state manager
        /// whenever one is attached, using slot 1 here.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<AxisActionRule> OpenAccessEnhancedGet_axisActionRules(PrilaRio.dnaFusion.AxisController owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
            if ((local != null))
            {
                int fieldNo = (1 + OpenAccessEnhancedInheritedFieldCount);
                if ((local.IsLoaded(owner, fieldNo) == false))
                {
                    // The state manager returns an object, so the result is cast back to the list
                    // type. A value of any other type would fail the cast.
                    return ((System.Collections.Generic.IList<AxisActionRule>)(local.GetObjectField(owner, fieldNo, owner._axisActionRules)));
                }
            }
            return owner._axisActionRules;
        }
        
        /// <summary>
        /// Writes slot 1 through SetObjectField when attached, otherwise replaces the list
        /// reference directly.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_axisActionRules(PrilaRio.dnaFusion.AxisController owner, System.Collections.Generic.IList<AxisActionRule> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
            if ((local != null))
            {
                local.SetObjectField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner._axisActionRules, value);
                return;
            }
            owner._axisActionRules = value;
            return;
        }
        
        /// <summary>
        /// Slot 2, read in the same way as the action-rule list.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<AxisDoor> OpenAccessEnhancedGet_axisDoors(PrilaRio.dnaFusion.AxisController owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
            if ((local != null))
            {
                int fieldNo = (2 + OpenAccessEnhancedInheritedFieldCount);
                if ((local.IsLoaded(owner, fieldNo) == false))
                {
                    return ((System.Collections.Generic.IList<AxisDoor>)(local.GetObjectField(owner, fieldNo, owner._axisDoors)));
                }
            }
            return owner._axisDoors;
        }
        
        /// <summary>
        /// Writes slot 2 through the state manager or directly, with no flags test.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_axisDoors(PrilaRio.dnaFusion.AxisController owner, System.Collections.Generic.IList<AxisDoor> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
            if ((local != null))
            {
                local.SetObjectField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner._axisDoors, value);
                return;
            }
            owner._axisDoors = value;
            return;
        }
        
        /// <summary>
        /// Slot 3, the list exposed as Peripherals.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<AxisIoInfo> OpenAccessEnhancedGet_axisIoInfos(PrilaRio.dnaFusion.AxisController owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
            if ((local != null))
            {
                int fieldNo = (3 + OpenAccessEnhancedInheritedFieldCount);
                if ((local.IsLoaded(owner, fieldNo) == false))
                {
                    return ((System.Collections.Generic.IList<AxisIoInfo>)(local.GetObjectField(owner, fieldNo, owner._axisIoInfos)));
                }
            }
            return owner._axisIoInfos;
        }
        
        /// <summary>
        /// Writes slot 3 through SetObjectField when attached.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_axisIoInfos(PrilaRio.dnaFusion.AxisController owner, System.Collections.Generic.IList<AxisIoInfo> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
            if ((local != null))
            {
                local.SetObjectField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner._axisIoInfos, value);
                return;
            }
            owner._axisIoInfos = value;
            return;
        }
        
        /// <summary>
        /// Slot 4. Nullable values use GetNullableField, which receives the current nullable bool.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_dayLightSavings(PrilaRio.dnaFusion.AxisController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    int fieldNo = (4 + OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, fieldNo) == false))
                    {
                        return local.GetNullableField(owner, fieldNo, owner._dayLightSavings);
                    }
                }
            }
            return owner._dayLightSavings;
        }
        
        /// <summary>
        /// Writes slot 4 through SetNullableField when flags are non-zero and a state manager is
        /// attached.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dayLightSavings(PrilaRio.dnaFusion.AxisController owner, System.Nullable<bool> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    local.SetNullableField(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner._dayLightSavings, value);
                    return;
                }
            }
            owner._dayLightSavings = value;
            return;
        }
        
        /// <summary>
        /// Slot 5. It follows the string getter pattern of OpenAccessEnhancedGet_address.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_description(PrilaRio.dnaFusion.AxisController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    int fieldNo = (5 + OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, fieldNo) == false))
                    {
                        return local.GetStringField(owner, fieldNo, owner._description);
                    }
                }
            }
            return owner._description;
        }
        
        /// <summary>
        /// Writes slot 5 through SetStringField when attached.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_description(PrilaRio.dnaFusion.AxisController owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    local.SetStringField(owner, (5 + OpenAccessEnhancedInheritedFieldCount), owner._description, value);
                    return;
                }
            }
            owner._description = value;
            return;
        }
        
        /// <summary>
        /// Slot 6, a string field.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_deviceUuid(PrilaRio.dnaFusion.AxisController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    int fieldNo = (6 + OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, fieldNo) == false))
                    {
                        return local.GetStringField(owner, fieldNo, owner._deviceUuid);
                    }
                }
            }
            return owner._deviceUuid;
        }
        
        /// <summary>
        /// Writes slot 6 through the state manager or straight to the backing field.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_deviceUuid(PrilaRio.dnaFusion.AxisController owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    local.SetStringField(owner, (6 + OpenAccessEnhancedInheritedFieldCount), owner._deviceUuid, value);
                    return;
                }
            }
            owner._deviceUuid = value;
            return;
        }
        
        /// <summary>
        /// Slot 7, a nullable int read through GetNullableField when not loaded.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_holidaySet(PrilaRio.dnaFusion.AxisController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    int fieldNo = (7 + OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, fieldNo) == false))
                    {
                        return local.GetNullableField(owner, fieldNo, owner._holidaySet);
                    }
                }
            }
            return owner._holidaySet;
        }
        
        /// <summary>
        /// Writes slot 7. The HolidaySetHoliday constraint depends on this value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_holidaySet(PrilaRio.dnaFusion.AxisController owner, System.Nullable<int> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    local.SetNullableField(owner, (7 + OpenAccessEnhancedInheritedFieldCount), owner._holidaySet, value);
                    return;
                }
            }
            owner._holidaySet = value;
            return;
        }
        
        /// <summary>
        /// Slot 8. As a reference field, only the presence of a state manager decides whether the
        /// state manager is asked.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static HolidaySetHoliday OpenAccessEnhancedGet_holidaySetHoliday(PrilaRio.dnaFusion.AxisController owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
            if ((local != null))
            {
                int fieldNo = (8 + OpenAccessEnhancedInheritedFieldCount);
                if ((local.IsLoaded(owner, fieldNo) == false))
                {
                    // Cast back to HolidaySetHoliday from the object returned for slot 8.
                    return ((HolidaySetHoliday)(local.GetObjectField(owner, fieldNo, owner._holidaySetHoliday)));
                }
            }
            return owner._holidaySetHoliday;
        }
        
        /// <summary>
        /// Writes the reference in slot 8 through SetObjectField when attached.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_holidaySetHoliday(PrilaRio.dnaFusion.AxisController owner, HolidaySetHoliday value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
            if ((local != null))
            {
                local.SetObjectField(owner, (8 + OpenAccessEnhancedInheritedFieldCount), owner._holidaySetHoliday, value);
                return;
            }
            owner._holidaySetHoliday = value;
            return;
        }
        
        /// <summary>
        /// Slot 9, a nullable int.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_iD(PrilaRio.dnaFusion.AxisController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    int fieldNo = (9 + OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, fieldNo) == false))
                    {
                        return local.GetNullableField(owner, fieldNo, owner._iD);
                    }
                }
            }
            return owner._iD;
        }
        
        /// <summary>
        /// Writes slot 9 through SetNullableField when attached.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iD(PrilaRio.dnaFusion.AxisController owner, System.Nullable<int> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    local.SetNullableField(owner, (9 + OpenAccessEnhancedInheritedFieldCount), owner._iD, value);
                    return;
                }
            }
            owner._iD = value;
            return;
        }
        
        /// <summary>
        /// Slot 10, a nullable DateTime.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_lastEvent(PrilaRio.dnaFusion.AxisController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    int fieldNo = (10 + OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, fieldNo) == false))
                    {
                        return local.GetNullableField(owner, fieldNo, owner._lastEvent);
                    }
                }
            }
            return owner._lastEvent;
        }
        
        /// <summary>
        /// Writes slot 10 through the state manager or directly.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lastEvent(PrilaRio.dnaFusion.AxisController owner, System.Nullable<System.DateTime> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    local.SetNullableField(owner, (10 + OpenAccessEnhancedInheritedFieldCount), owner._lastEvent, value);
                    return;
                }
            }
            owner._lastEvent = value;
            return;
        }
        
        /// <summary>
        /// Slot 11. While the offset is 0, a request for field 11 resolves here and in case 11 of
        /// both switches.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_name(PrilaRio.dnaFusion.AxisController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    int fieldNo = (11 + OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, fieldNo) == false))
                    {
                        return local.GetStringField(owner, fieldNo, owner._name);
                    }
                }
            }
            return owner._name;
        }
        
        /// <summary>
        /// Writes slot 11 through SetStringField when attached.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_name(PrilaRio.dnaFusion.AxisController owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    local.SetStringField(owner, (11 + OpenAccessEnhancedInheritedFieldCount), owner._name, value);
                    return;
                }
            }
            owner._name = value;
            return;
        }
        
        /// <summary>
        /// Slot 12, a nullable int.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_panelType(PrilaRio.dnaFusion.AxisController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    int fieldNo = (12 + OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, fieldNo) == false))
                    {
                        return local.GetNullableField(owner, fieldNo, owner._panelType);
                    }
                }
            }
            return owner._panelType;
        }
        
        /// <summary>
        /// Writes slot 12 through the state manager or directly.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_panelType(PrilaRio.dnaFusion.AxisController owner, System.Nullable<int> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    local.SetNullableField(owner, (12 + OpenAccessEnhancedInheritedFieldCount), owner._panelType, value);
                    return;
                }
            }
            owner._panelType = value;
            return;
        }
        
        /// <summary>
        /// Slot 13, a string field read like the others.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_password(PrilaRio.dnaFusion.AxisController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    int fieldNo = (13 + OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, fieldNo) == false))
                    {
                        return local.GetStringField(owner, fieldNo, owner._password);
                    }
                }
            }
            return owner._password;
        }
        
        /// <summary>
        /// Writes slot 13 through SetStringField when attached.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_password(PrilaRio.dnaFusion.AxisController owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    local.SetStringField(owner, (13 + OpenAccessEnhancedInheritedFieldCount), owner._password, value);
                    return;
                }
            }
            owner._password = value;
            return;
        }
        
        /// <summary>
        /// Slot 14, the scalar side of the TimeScheduleSet column.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_timeScheduleSet(PrilaRio.dnaFusion.AxisController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    int fieldNo = (14 + OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, fieldNo) == false))
                    {
                        return local.GetNullableField(owner, fieldNo, owner._timeScheduleSet);
                    }
                }
            }
            return owner._timeScheduleSet;
        }
        
        /// <summary>
        /// Writes slot 14. The reference in slot 15 is a separate field and is not touched here.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_timeScheduleSet(PrilaRio.dnaFusion.AxisController owner, System.Nullable<int> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    local.SetNullableField(owner, (14 + OpenAccessEnhancedInheritedFieldCount), owner._timeScheduleSet, value);
                    return;
                }
            }
            owner._timeScheduleSet = value;
            return;
        }
        
        /// <summary>
        /// Slot 15, a reference field, so no flags check is made.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static TimeScheduleSet OpenAccessEnhancedGet_timeScheduleSetObject(PrilaRio.dnaFusion.AxisController owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
            if ((local != null))
            {
                int fieldNo = (15 + OpenAccessEnhancedInheritedFieldCount);
                if ((local.IsLoaded(owner, fieldNo) == false))
                {
                    // Cast back to TimeScheduleSet from the object returned for slot 15.
                    return ((TimeScheduleSet)(local.GetObjectField(owner, fieldNo, owner._timeScheduleSetObject)));
                }
            }
            return owner._timeScheduleSetObject;
        }
        
        /// <summary>
        /// Writes the reference in slot 15 through SetObjectField when attached.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_timeScheduleSetObject(PrilaRio.dnaFusion.AxisController owner, TimeScheduleSet value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
            if ((local != null))
            {
                local.SetObjectField(owner, (15 + OpenAccessEnhancedInheritedFieldCount), owner._timeScheduleSetObject, value);
                return;
            }
            owner._timeScheduleSetObject = value;
            return;
        }
        
        /// <summary>
        /// Slot 16, a string field.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_timeServer(PrilaRio.dnaFusion.AxisController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    int fieldNo = (16 + OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, fieldNo) == false))
                    {
                        return local.GetStringField(owner, fieldNo, owner._timeServer);
                    }
                }
            }
            return owner._timeServer;
        }
        
        /// <summary>
        /// Writes slot 16 through SetStringField when attached.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_timeServer(PrilaRio.dnaFusion.AxisController owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    local.SetStringField(owner, (16 + OpenAccessEnhancedInheritedFieldCount), owner._timeServer, value);
                    return;
                }
            }
            owner._timeServer = value;
            return;
        }
        
        /// <summary>
        /// Slot 17, a nullable int.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_timeSetBy(PrilaRio.dnaFusion.AxisController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    int fieldNo = (17 + OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, fieldNo) == false))
                    {
                        return local.GetNullableField(owner, fieldNo, owner._timeSetBy);
                    }
                }
            }
            return owner._timeSetBy;
        }
        
        /// <summary>
        /// Writes slot 17 through the state manager or directly.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_timeSetBy(PrilaRio.dnaFusion.AxisController owner, System.Nullable<int> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    local.SetNullableField(owner, (17 + OpenAccessEnhancedInheritedFieldCount), owner._timeSetBy, value);
                    return;
                }
            }
            owner._timeSetBy = value;
            return;
        }
        
        /// <summary>
        /// Slot 18, the 100-character string.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_timeZone(PrilaRio.dnaFusion.AxisController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    int fieldNo = (18 + OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, fieldNo) == false))
                    {
                        return local.GetStringField(owner, fieldNo, owner._timeZone);
                    }
                }
            }
            return owner._timeZone;
        }
        
        /// <summary>
        /// Writes slot 18 through SetStringField when attached.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_timeZone(PrilaRio.dnaFusion.AxisController owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    local.SetStringField(owner, (18 + OpenAccessEnhancedInheritedFieldCount), owner._timeZone, value);
                    return;
                }
            }
            owner._timeZone = value;
            return;
        }
        
        /// <summary>
        /// Slot 19, a string field.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_token(PrilaRio.dnaFusion.AxisController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    int fieldNo = (19 + OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, fieldNo) == false))
                    {
                        return local.GetStringField(owner, fieldNo, owner._token);
                    }
                }
            }
            return owner._token;
        }
        
        /// <summary>
        /// Writes slot 19 through SetStringField when attached.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_token(PrilaRio.dnaFusion.AxisController owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    local.SetStringField(owner, (19 + OpenAccessEnhancedInheritedFieldCount), owner._token, value);
                    return;
                }
            }
            owner._token = value;
            return;
        }
        
        /// <summary>
        /// Unlike every other getter, this one never consults the state manager and always returns
        /// the field as stored.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_uniqueKey(PrilaRio.dnaFusion.AxisController owner)
        {
            return owner._uniqueKey;
        }
        
        /// <summary>
        /// The write goes through the generic SetField for slot 20 whenever a state manager is
        /// attached, with no flags check.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uniqueKey(PrilaRio.dnaFusion.AxisController owner, System.Guid value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
            if ((local != null))
            {
                local.SetField(owner, (20 + OpenAccessEnhancedInheritedFieldCount), owner._uniqueKey, value);
                return;
            }
            owner._uniqueKey = value;
            return;
        }
        
        /// <summary>
        /// Slot 21, a nullable bool.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_useFacilityCodes(PrilaRio.dnaFusion.AxisController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    int fieldNo = (21 + OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, fieldNo) == false))
                    {
                        return local.GetNullableField(owner, fieldNo, owner._useFacilityCodes);
                    }
                }
            }
            return owner._useFacilityCodes;
        }
        
        /// <summary>
        /// Writes slot 21 through SetNullableField when attached.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_useFacilityCodes(PrilaRio.dnaFusion.AxisController owner, System.Nullable<bool> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    local.SetNullableField(owner, (21 + OpenAccessEnhancedInheritedFieldCount), owner._useFacilityCodes, value);
                    return;
                }
            }
            owner._useFacilityCodes = value;
            return;
        }
        
        /// <summary>
        /// Slot 22, the last slot.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_username(PrilaRio.dnaFusion.AxisController owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    int fieldNo = (22 + OpenAccessEnhancedInheritedFieldCount);
                    if ((local.IsLoaded(owner, fieldNo) == false))
                    {
                        return local.GetStringField(owner, fieldNo, owner._username);
                    }
                }
            }
            return owner._username;
        }
        
        /// <summary>
        /// Writes slot 22 through SetStringField when attached.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_username(PrilaRio.dnaFusion.AxisController owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager local = owner.OpenAccessEnhancedStateManager;
                if ((local != null))
                {
                    local.SetStringField(owner, (22 + OpenAccessEnhancedInheritedFieldCount), owner._username, value);
                    return;
                }
            }
            owner._username = value;
            return;
        }
        
        /// <summary>
        /// Attaches or swaps the state manager.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if ((this.OpenAccessEnhancedStateManager != null))
            {
                // When one is already attached, the current state manager is asked to perform the
                // hand-off, and whatever it returns is stored. This is not necessarily the
                // argument passed in.
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                // With no current state manager, the new one is stored as given. Passing null
                // leaves the object detached.
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }
        
        /// <summary>
        /// Lets the state manager push a value into one backing field, bypassing the property
        /// setters, so no change events fire.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // The offset is removed to get the local slot. Example: with an offset of 0,
            // fieldNumber 11 selects case 11 and fills _name.
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                {
                    // No null check is made on the state manager, so this must only be called
                    // while one is attached. Each case uses the Replacing call that matches its
                    // field's type.
                    this._address = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                }
                case 1:
                {
                    // The returned object is cast to the collection type. Anything else would
                    // throw InvalidCastException.
                    this._axisActionRules = ((System.Collections.Generic.IList<AxisActionRule>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                }
                case 2:
                {
                    this._axisDoors = ((System.Collections.Generic.IList<AxisDoor>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                }
                case 3:
                {
                    this._axisIoInfos = ((System.Collections.Generic.IList<AxisIoInfo>)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                }
                case 4:
                {
                    // Nullable fields name their underlying type explicitly, bool here.
                    this._dayLightSavings = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
                    break;
                }
                case 5:
                {
                    this._description = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                }
                case 6:
                {
                    this._deviceUuid = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                }
                case 7:
                {
                    this._holidaySet = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                }
                case 8:
                {
                    this._holidaySetHoliday = ((HolidaySetHoliday)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                }
                case 9:
                {
                    this._iD = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                }
                case 10:
                {
                    this._lastEvent = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    break;
                }
                case 11:
                {
                    this._name = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                }
                case 12:
                {
                    this._panelType = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                }
                case 13:
                {
                    this._password = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                }
                case 14:
                {
                    this._timeScheduleSet = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                }
                case 15:
                {
                    this._timeScheduleSetObject = ((TimeScheduleSet)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    break;
                }
                case 16:
                {
                    this._timeServer = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                }
                case 17:
                {
                    this._timeSetBy = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    break;
                }
                case 18:
                {
                    this._timeZone = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                }
                case 19:
                {
                    this._token = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                }
                case 20:
                {
                    // The key uses the generic ReplacingField for Guid, mirroring SetField in its
                    // setter.
                    this._uniqueKey = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    break;
                }
                case 21:
                {
                    this._useFacilityCodes = this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber);
                    break;
                }
                case 22:
                {
                    this._username = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                }
                // Any local slot outside 0 to 22, including a negative one, throws
                // MemberAccessException.
                default:
                {
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
                }
            }
        }
        
        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField. It hands the raw backing value for one
        /// slot to the state manager without going through getters.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                {
                    // Passes _address exactly as stored, even if it has never been loaded.
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._address);
                    break;
                }
                case 1:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._axisActionRules);
                    break;
                }
                case 2:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._axisDoors);
                    break;
                }
                case 3:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._axisIoInfos);
                    break;
                }
                case 4:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._dayLightSavings);
                    break;
                }
                case 5:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._description);
                    break;
                }
                case 6:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._deviceUuid);
                    break;
                }
                case 7:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._holidaySet);
                    break;
                }
                case 8:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._holidaySetHoliday);
                    break;
                }
                case 9:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._iD);
                    break;
                }
                case 10:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._lastEvent);
                    break;
                }
                case 11:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._name);
                    break;
                }
                case 12:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._panelType);
                    break;
                }
                case 13:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._password);
                    break;
                }
                case 14:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._timeScheduleSet);
                    break;
                }
                case 15:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._timeScheduleSetObject);
                    break;
                }
                case 16:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._timeServer);
                    break;
                }
                case 17:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._timeSetBy);
                    break;
                }
                case 18:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._timeZone);
                    break;
                }
                case 19:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._token);
                    break;
                }
                case 20:
                {
                    // The key is provided through the generic ProvidedField for Guid, matching its
                    // replace case.
                    this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._uniqueKey);
                    break;
                }
                case 21:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._useFacilityCodes);
                    break;
                }
                case 22:
                {
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._username);
                    break;
                }
                // An unknown slot throws instead of being skipped silently.
                default:
                {
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
                }
            }
        }
        
        /// <summary>
        /// Does nothing while detached. Otherwise the state manager is told serialization is about
        /// to happen.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        /// <summary>
        /// Refreshes OpenAccessEnhancedFlags from the state manager. While detached it leaves the
        /// flags at their current value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        /// <summary>
        /// Replaces fields in array order. An empty array does nothing, and a null array throws
        /// when its Length is read.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Provides fields in array order. Any invalid number stops the loop with the exception
        /// from the default case.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// Equals the length of the registry array and the constant in
        /// OpenAccessEnhancedGetManagedFieldCount. All three must change together.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static int OpenAccessEnhancedSlotCount = 23;
        
        /// <summary>
        /// Factory handed to the registry as a delegate, so the runtime can build empty instances
        /// through the parameterless constructor.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new AxisController();
        }
        
        /// <summary>
        /// Runs once, before the type is first used. It registers the field table, the identity
        /// type and the factory.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static AxisController()
        {Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[23];
            // Each array index is that field's slot. GetField looks the field up by name, so a
            // renamed field makes the lookup return null.
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisController).GetField("_address", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "Address");
            // The second flag is false for the three collections and the two references, and true
            // for the scalar columns.
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisController).GetField("_axisActionRules", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "ActionRules");
            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisController).GetField("_axisDoors", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "Doors");
            fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisController).GetField("_axisIoInfos", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "Peripherals");
            fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisController).GetField("_dayLightSavings", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "DayLightSavings");
            fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisController).GetField("_description", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "Description");
            fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisController).GetField("_deviceUuid", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "DeviceUuid");
            fields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisController).GetField("_holidaySet", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "HolidaySet");
            fields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisController).GetField("_holidaySetHoliday", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "HolidaySetHoliday");
            fields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisController).GetField("_iD", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "ID");
            fields[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisController).GetField("_lastEvent", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "LastEvent");
            fields[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisController).GetField("_name", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "Name");
            fields[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisController).GetField("_panelType", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "PanelType");
            fields[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisController).GetField("_password", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "Password");
            fields[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisController).GetField("_timeScheduleSet", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "TimeScheduleSet");
            fields[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisController).GetField("_timeScheduleSetObject", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "TimeScheduleSetObject");
            fields[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisController).GetField("_timeServer", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "TimeServer");
            fields[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisController).GetField("_timeSetBy", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "TimeSetBy");
            fields[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisController).GetField("_timeZone", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "TimeZone");
            fields[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisController).GetField("_token", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "Token");
            // The key entry is the only one with the first flag set, and its second flag is false.
            fields[20] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisController).GetField("_uniqueKey", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), true, false, false, "UniqueKey");
            fields[21] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisController).GetField("_useFacilityCodes", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "UseFacilityCodes");
            fields[22] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AxisController).GetField("_username", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "Username");
            // Null means no persistent base type is registered, consistent with the offset staying
            // at 0.
            System.Type managedBaseType = null;
            // GuidIdentity is also the type that OpenAccessEnhancedCopyKeyFieldsFromObjectId casts
            // to and that both OpenAccessEnhancedNewObjectIdInstance overloads create.
            System.Type idType = typeof(Telerik.OpenAccess.RT.OID.GuidIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(AxisController), idType, fields, managedBaseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));}
        
        /// <summary>
        /// Returns 23 plus the offset. While the offset is 0, the result is 23.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (23 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// Always throws, so object ids are never filled from this instance's key fields.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        /// <summary>
        /// The cast fails for any id that is not a GuidIdentity. The key is written straight to the
        /// field, so no events are raised and the state manager is not involved.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            Telerik.OpenAccess.RT.OID.GuidIdentity oid = ((Telerik.OpenAccess.RT.OID.GuidIdentity)(id));
            this._uniqueKey = oid.getKey();
        }
        
        /// <summary>
        /// Builds an id from this type and the Guid currently held in _uniqueKey.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(AxisController), this._uniqueKey);
        }
        
        /// <summary>
        /// Passes the string unchanged to the GuidIdentity constructor together with this type.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(AxisController), idString);
        }
        
        /// <summary>
        /// Creates an instance for the runtime that is attached and keyed from the given id.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            PrilaRio.dnaFusion.AxisController instance = new PrilaRio.dnaFusion.AxisController();
            // The state manager must be attached first, because OpenAccessEnhancedReplaceFlags
            // returns early without one and would leave the flags at 0.
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            // The key is copied last and written directly. The id must be a GuidIdentity, or the
            // cast inside throws.
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }
        
        /// <summary>
        /// Same as the other overload but with no id, so _uniqueKey keeps the default that the
        /// constructor leaves.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            PrilaRio.dnaFusion.AxisController instance = new PrilaRio.dnaFusion.AxisController();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            // The flags come from the newly attached state manager, which decides whether later
            // scalar reads and writes go through it.
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }
}
