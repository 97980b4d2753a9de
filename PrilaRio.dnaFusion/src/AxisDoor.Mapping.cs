/*
 * Tells the Telerik OpenAccess fluent mapper how to store AxisDoor in the table "Axis.Doors" in
 * schema dbo. PrepareMapping builds one MappingConfiguration in a single pass. The HasProperty
 * calls tie each scalar property to its private backing field in AxisDoor.cs and to a column type
 * and length. The HasAssociation calls tie each reference and collection to the column that links
 * the rows. Several Guid columns, such as Rex and Contact, are named both by a scalar property and
 * by a reference, so both views read the same stored value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;

namespace PrilaRio.dnaFusion
{
    public partial class AxisDoor
    {
        #region Mapping Code
        
        /// <summary>
        /// Returns a new configuration on each call. Nothing is registered here; the caller must
        /// hand the result to the mapping source before the type can be queried or saved.
        /// </summary>
        public static MappingConfiguration<AxisDoor> PrepareMapping()
        {
            MappingConfiguration<AxisDoor> mapping = new MappingConfiguration<AxisDoor>();
            // The empty projection lists no members itself; every column is declared by the calls
            // below. The Changed strategy applies optimistic concurrency to updates without a
            // dedicated version column.
            mapping.MapType(x => new { }).WithConcurencyControl(OptimisticConcurrencyControlStrategy.Changed).ToTable(new TableName("Axis.Doors", "dbo"));

            // KeyGenerator.Assigned means the key is never generated, so code creating a door must
            // set UniqueKey before the object is added. The field name "_uniqueKey" must match the
            // private field in AxisDoor.cs, and the same holds for every HasFieldName below.
            mapping.HasProperty(x => x.UniqueKey).IsIdentity(KeyGenerator.Assigned).HasFieldName("_uniqueKey")
           .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("UniqueKey").WithDataAccessKind(DataAccessKind.ReadWrite)
           .IsNotNullable().HasColumnType("uniqueidentifier").HasPrecision(0).HasScale(0);

            // The length 50 here matches the [StringLength(50)] attribute on Name and Description;
            // change both together or validation and storage will disagree.
            mapping.HasProperty(x => x.Name).HasFieldName("_name")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Name").WithDataAccessKind(DataAccessKind.ReadWrite)
            .IsNullable().HasColumnType("nvarchar").HasLength(50);

            mapping.HasProperty(x => x.Description).HasFieldName("_description")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Description").WithDataAccessKind(DataAccessKind.ReadWrite)
            .IsNullable().HasColumnType("nvarchar").HasLength(50);

            // Controller, Reader, Contact, Rex and Strike are plain Guid columns, and each is also
            // named by a reference association further down, so both map onto one column.
            mapping.HasProperty(x => x.Controller).HasFieldName("_controller")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Controller").WithDataAccessKind(DataAccessKind.ReadWrite)
            .IsNullable().HasColumnType("uniqueidentifier").HasPrecision(0).HasScale(0);

            mapping.HasProperty(x => x.Reader).HasFieldName("_reader")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Reader").WithDataAccessKind(DataAccessKind.ReadWrite)
            .IsNullable().HasColumnType("uniqueidentifier").HasPrecision(0).HasScale(0);

            mapping.HasProperty(x => x.Contact).HasFieldName("_contact")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Contact").WithDataAccessKind(DataAccessKind.ReadWrite)
            .IsNullable().HasColumnType("uniqueidentifier").HasPrecision(0).HasScale(0);

            mapping.HasProperty(x => x.Rex).HasFieldName("_rex")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Rex").WithDataAccessKind(DataAccessKind.ReadWrite)
            .IsNullable().HasColumnType("uniqueidentifier").HasPrecision(0).HasScale(0);

            mapping.HasProperty(x => x.Strike).HasFieldName("_strike")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Strike").WithDataAccessKind(DataAccessKind.ReadWrite)
            .IsNullable().HasColumnType("uniqueidentifier").HasPrecision(0).HasScale(0);

           // ID is a nullable int whose column has a database default, unlike the four int columns
           // further down, which are declared not nullable.
           mapping.HasProperty(x => x.ID).HasFieldName("_iD").HasDefaultValue()
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ID").WithDataAccessKind(DataAccessKind.ReadWrite)
            .IsNullable().HasColumnType("int").HasPrecision(0).HasScale(0);

            mapping.HasProperty(x => x.ReaderBeeper).HasFieldName("_readerBeeper")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ReaderBeeper").WithDataAccessKind(DataAccessKind.ReadWrite)
            .IsNullable().HasColumnType("uniqueidentifier").HasPrecision(0).HasScale(0);

            mapping.HasProperty(x => x.ReaderLedSingle).HasFieldName("_readerLedSingle")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ReaderLedSingle").WithDataAccessKind(DataAccessKind.ReadWrite)
            .IsNullable().HasColumnType("uniqueidentifier").HasPrecision(0).HasScale(0);

            mapping.HasProperty(x => x.ReaderTampering).HasFieldName("_readerTampering")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ReaderTampering").WithDataAccessKind(DataAccessKind.ReadWrite)
            .IsNullable().HasColumnType("uniqueidentifier").HasPrecision(0).HasScale(0);

           mapping.HasProperty(x => x.HomePage).HasFieldName("_homePage")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("HomePage").WithDataAccessKind(DataAccessKind.ReadWrite)
            .IsNullable().HasColumnType("nvarchar").HasLength(255);

            mapping.HasProperty(x => x.AlarmText).HasFieldName("_alarmText")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("AlarmText").WithDataAccessKind(DataAccessKind.ReadWrite)
            .IsNullable().HasColumnType("nvarchar").HasLength(255);

            mapping.HasProperty(x => x.AlarmMedia).HasFieldName("_alarmMedia")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("AlarmMedia").WithDataAccessKind(DataAccessKind.ReadWrite)
            .IsNullable().HasColumnType("nvarchar").HasLength(255);

            // SecLevel, Priority, HostMacro and Camera are NOT NULL int columns with database
            // defaults; their CLR properties are plain int, so they always hold a number.
            mapping.HasProperty(x => x.SecLevel).HasFieldName("_secLevel").HasDefaultValue()
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("SecLevel").WithDataAccessKind(DataAccessKind.ReadWrite)
            .IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0);

            mapping.HasProperty(x => x.Priority).HasFieldName("_priority").HasDefaultValue()
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Priority").WithDataAccessKind(DataAccessKind.ReadWrite)
            .IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0);

            mapping.HasProperty(x => x.HostMacro).HasFieldName("_hostMacro").HasDefaultValue()
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("HostMacro").WithDataAccessKind(DataAccessKind.ReadWrite)
            .IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0);

            mapping.HasProperty(x => x.Camera).HasFieldName("_camera").HasDefaultValue()
           .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Camera").WithDataAccessKind(DataAccessKind.ReadWrite)
           .IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0);

            // Each AxisIoInfo reference is stored through the foreign-key column named in
            // ToColumn. The backing field names such as "_axisIoInfo2" do not follow the property
            // names, so look them up rather than guessing when renaming.
            mapping.HasAssociation(x => x.doorRex).HasFieldName("_axisIoInfo2")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Rex");

            mapping.HasAssociation(x => x.doorContact).HasFieldName("_axisIoInfo")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Contact");

            mapping.HasAssociation(x => x.doorStrike).HasFieldName("_axisIoInfo3")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Strike");

            mapping.HasAssociation(x => x.doorReader).HasFieldName("_axisIoInfo1")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Reader");

            // WithOpposite pairs this reference with AxisController.Doors, making the link
            // two-way: the controller's Doors collection and this door's doorController describe
            // the same Controller column.
            mapping.HasAssociation(x => x.doorController).HasFieldName("_axisController")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Controller")
            .WithOpposite(x => x.Doors);

            mapping.HasAssociation(x => x.doorReaderTampering).HasFieldName("_axisIoInfo4")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ReaderTampering");

            mapping.HasAssociation(x => x.doorReaderLedSingle).HasFieldName("_axisIoInfo5")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ReaderLedSingle");

            mapping.HasAssociation(x => x.doorReaderBeeper).HasFieldName("_axisIoInfo6")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ReaderBeeper");

            // ReaderOutTampering, ReaderOutLedSingle, ReaderOutBeeper, ReaderOut and the three
            // Secondary columns are reachable only through these references; no Guid property in
            // AxisDoor mirrors them.
            mapping.HasAssociation(x => x.doorReaderOutTampering).HasFieldName("_axisIoInfo9")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ReaderOutTampering");

            mapping.HasAssociation(x => x.doorReaderOutLedSingle).HasFieldName("_axisIoInfo10")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ReaderOutLedSingle");

            mapping.HasAssociation(x => x.doorReaderOutBeeper).HasFieldName("_axisIoInfo111")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ReaderOutBeeper");

            mapping.HasAssociation(x => x.doorReaderOut).HasFieldName("_axisIoInfo1112")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ReaderOut");

            mapping.HasAssociation(x => x.doorStrikeSecondary).HasFieldName("_axisIoInfo7")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("StrikeSecondary");

            mapping.HasAssociation(x => x.doorRexSecondary).HasFieldName("_axisIoInfo8")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("RexSecondary");

            mapping.HasAssociation(x => x.doorContactSecondary).HasFieldName("_axisIoInfo11113")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ContactSecondary");

            // A one-to-many collection: the "Point" column links each AxisConfig row back to its
            // door, and the rows are loaded into the "_axisConfigs" list.
            mapping.HasAssociation(x => x.Configurations).HasFieldName("_axisConfigs")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Point");

            // Paired with AxisLevelsDoor.AxisDoor through the "DoorKey" column, so adding a link
            // on either side describes the same row.
            mapping.HasAssociation(x => x.AccessLevels).HasFieldName("_axisLevelsDoors")
            .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DoorKey")
            .WithOpposite(x => x.AxisDoor);
            
            // The returned configuration holds every property and association declared above; any
            // member missing from it is not persisted.
            return mapping;
        }
        #endregion

    }
}
