/*
 * Declares the enums and wrapper classes that device JSON maps onto. Enums marked with
 * StringEnumConverter are written and read as text rather than numbers. Where a member carries
 * EnumMember, that Value is the wire text; otherwise the member name is used. Numeric values still
 * follow declaration order and matter wherever a value is cast or stored as an integer.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using System.Runtime.Serialization;

namespace PrilaRio.dnaFusion.Engage
{
    /// <summary>
    /// Members are numbered implicitly from gwe = 0 in declaration order, so inserting one anywhere
    /// but the end renumbers every member after it; ToDeviceClassEnum and UniqueModel in the
    /// extensions map these models onto DeviceModelClassEnum classes.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum DeviceModelEnum
    {
        [EnumMember(Value = "gwe")]
        gwe = 0,
        [EnumMember(Value = "nde")]
        nde,
        [EnumMember(Value = "ndeb")]
        ndeb,
        [EnumMember(Value = "be467")]
        be467,
        [EnumMember(Value = "be467b")]
        be467b,
        [EnumMember(Value = "be467bm")]
        be467bm,
        [EnumMember(Value = "fe410")]
        fe410,
        [EnumMember(Value = "fe410b")]
        fe410b,
        [EnumMember(Value = "fe410bm")]
        fe410bm,
        [EnumMember(Value = "lems")]
        lems,
        [EnumMember(Value = "lemb")]
        lemb,
        [EnumMember(Value = "lemd")]
        lemd,
        [EnumMember(Value = "lebms")]
        lebms,
        [EnumMember(Value = "lebmb")]
        lebmb,
        [EnumMember(Value = "lebmd")]
        lebmd,
        [EnumMember(Value = "mtb11")]
        mtb11,
        [EnumMember(Value = "mtb15")]
        mtb15,
        [EnumMember(Value = "mtbb15")]
        mtkb15,
        [EnumMember(Value = "rc11")]
        rc11,
        [EnumMember(Value = "rc15")]
        rc15,
        [EnumMember(Value = "rck15")]
        rck15,
        [EnumMember(Value = "rm")]
        rm,
        [EnumMember(Value = "ru")]
        ru,
        [EnumMember(Value = "cte")]
        cte,
        /// <summary>
        /// ScanList and LinkedDevice keep their mixed-case names on the wire, unlike the lowercase
        /// model codes around them.
        /// </summary>
        [EnumMember(Value = "ScanList")]
        ScanList,
        [EnumMember(Value = "LinkedDevice")]
        LinkedDevice,
        [EnumMember(Value = "ste")]
        ste,
        [EnumMember(Value = "rmru")]
        rmru,
        [EnumMember(Value = "le")]
        le,
        [EnumMember(Value = "leb")]
        leb,
        [EnumMember(Value = "control")]
        control,
        [EnumMember(Value = "controlb")]
        controlb,
        [EnumMember(Value = "controlbm")]
        controlbm,
        [EnumMember(Value = "unknown")]
        unknown,
        // Gateway models that RemoveSite clears from the gateway table.
        [EnumMember(Value = "enb")]
        enb,
        [EnumMember(Value = "engce")]
        engce,
        [EnumMember(Value = "engcb")]
        engcb,
        [EnumMember(Value = "engcd")]
        engcd
    }

    /// <summary>
    /// No EnumMember attributes here, so door modes travel as their member names, such as
    /// "LockedDown"; Unknown is zero and is what an unset field holds.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum DoorMode
    {
        Unknown = 0,
        Locked,
        Unlocked,
        Accessed,
        LockedDown
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum BlePerfEnum
    {
        /// <summary>
        /// EnumMember maps the lowercase wire text "norm" and "max" onto the capitalized members.
        /// </summary>
        [EnumMember(Value = "norm")]
        Norm = 0,
        [EnumMember(Value = "max")]
        Max
    }

    /// <summary>
    /// Without EnumMember values, battery states are written by name, for example "notInstalled",
    /// so renaming a member changes the JSON.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum BatteryStatusEnum
    {
        normal = 0,
        low,
        critical,
        notInstalled
    }
}

namespace PrilaRio.dnaFusion.Engage.Serialization
{
    /// <summary>
    /// Json.NET writes property names unchanged, so edgeDevice is the key this wrapper emits, and
    /// the same holds for the two wrappers below.
    /// </summary>
    public class RCDeviceStatus
    {
        public EdgeDeviceStatus edgeDevice { get; set; }
    }

    internal class EdgeDeviceAuditContainer
    {
        public EdgeDeviceAudits edgeDevice { get; set; }
    }

    public class SingleEdgeDeviceStatus
    {
        public EdgeDeviceStatus edgeDevice { get; set; }
    }
}

namespace PrilaRio.dnaFusion.Engage
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum DatabaseDownloadStatusEnum
    {
        [EnumMember(Value = "")]
        none = 0,
        pending = 1,
        inProgress,
        suspended,
        failed,
        completed,
        canceled,
    }

    /// <summary>
    /// Unlike its neighbours this enum has no StringEnumConverter, so Json.NET writes it as an
    /// integer: Not_Started 0, Download_Completed 1, Update_Completed 2.
    /// </summary>
    public enum DatabaseUpdateStatusEnum
    {
        Not_Started = 0,
        Download_Completed,
        Update_Completed,
    }

    /// <summary>
    /// These are the targets of ToDeviceClassEnum; rc05 has no counterpart in DeviceModelEnum and
    /// is reached only from rc11, rc15 and rck15.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum DeviceModelClassEnum
    {
        nde = 0,
        ndeb,
        control,
        controlb,
        controlbm,
        le,
        leb,
        cte,
        rmru,
        rc05
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum FirmwareDownloadStatusEnum
    {
        [EnumMember(Value = "")]
        none = 0,
        pendingDwnld,
        inProgress,
        completed,
        failed,
        canceled
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum FirmwareUpdateStatusEnum
    {
        [EnumMember(Value = "")]
        none = 0,
        [EnumMember(Value = "pendingUpdate")]
        pendingUpdate,
        [EnumMember(Value = "inProgress")]
        inProgress,
        [EnumMember(Value = "suspended")]
        suspended,
        /// <summary>
        /// Hyphenated wire values cannot be C# identifiers, so EnumMember maps them onto
        /// camel-cased members such as suspendedLowbatt.
        /// </summary>
        [EnumMember(Value = "suspended-lowbatt")]
        suspendedLowbatt,
        [EnumMember(Value = "suspended-busy")]
        suspendedBusy,
        [EnumMember(Value = "completed")]
        completed,
        [EnumMember(Value = "pendingVerification")]
        pendingVerification,
        [EnumMember(Value = "pendingVerification-lowbatt")]
        pendingVerificationLowbatt,
        [EnumMember(Value = "failed")]
        failed,
        [EnumMember(Value = "canceled")]
        canceled
    }
}
