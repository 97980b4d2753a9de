/*
 * Newtonsoft.Json converters that translate between the text a device sends in JSON and .NET bool
 * and enum values. BoolAs1or0Converter accepts several yes/no spellings when reading and always
 * writes 1 or 0. EnumLookupConverter<T> does the enum work with two dictionaries, text-to-enum for
 * reading and enum-to-text for writing; every subclass only fills those dictionaries in its
 * constructor, and the base ReadJson and WriteJson consult them. Text absent from the read map is
 * passed to a fresh JsonSerializer instead of being rejected here. Config itself is an empty
 * class.
 */
using System;
using System.Collections.Generic;
using PrilaRio.dnaFusion.Engage.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace PrilaRio.dnaFusion.Engage
{
    public class Config
    {
    }

    /// <summary>
    /// Reads a bool from text or a number and writes it as the integer 1 or 0, so true round-trips
    /// as true → 1 → "1" → true. CanConvert matches bool exactly, so a bool? property is not
    /// claimed when the converter is registered on a serializer rather than by attribute.
    /// </summary>
    public class BoolAs1or0Converter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return (objectType == typeof(bool));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // The token's Value is rendered as text, lowered and trimmed before matching, so a
            // JSON true (Value "True"), the number 1 and the string " Yes " all read as true. A
            // JSON null token has no Value, so the ToString call throws NullReferenceException.
            switch (reader.Value.ToString().ToLower().Trim())
            {
                case "t":
                case "true":
                case "yes":
                case "y":
                case "1":
                    return true;
                case "f":
                case "false":
                case "no":
                case "n":
                case "0":
                    return false;
                default:
                    // Any other text goes to a new JsonSerializer at the same reader position;
                    // being new, it carries none of the calling serializer's settings or
                    // converters.
                    JsonSerializer ser = new JsonSerializer();
                    return ser.Deserialize(reader, objectType);
            }
        }
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value is bool)
            {
                // Emits a JSON number, not a true/false literal, so the wire form matches what
                // ReadJson accepts back as "1" or "0".
                writer.WriteValue((bool)value ? 1 : 0);
            }
            else
            {
                // Reached when the converter is attached by attribute to a property that is not
                // bool, because an attribute bypasses CanConvert; serialization then stops with
                // this plain Exception.
                throw new Exception("Expected bool value.");
            }
        }
    }
    /// <summary>
    /// The member is named _64bCSN because a C# identifier cannot start with a digit; both maps
    /// restore the wire text "64bCSN".
    /// </summary>
    public class ClassFormatConverter : EnumLookupConverter<ClassFormatEnum>
    {
        public ClassFormatConverter()
        {
            _byValue = new Dictionary<string, ClassFormatEnum>
              {
                {"disbld", ClassFormatEnum.disbld},
                {"64bCSN", ClassFormatEnum._64bCSN}
              };
            _byEnum = new Dictionary<ClassFormatEnum, string>
              {
                {ClassFormatEnum.disbld, "disbld"},
                {ClassFormatEnum._64bCSN, "64bCSN"}
              };
        }
    }

    /// <summary>
    /// Empty text maps to none, and because ReadJson trims first, whitespace-only text also reads
    /// as none; none is written back as "" rather than as its member name.
    /// </summary>
    public class DatabaseDownloadStatusConverter : EnumLookupConverter<DatabaseDownloadStatusEnum>
    {
        public DatabaseDownloadStatusConverter()
        {
            _byValue = new Dictionary<string, DatabaseDownloadStatusEnum>
              {
                {"", DatabaseDownloadStatusEnum.none},
                {"canceled", DatabaseDownloadStatusEnum.canceled},
                {"completed", DatabaseDownloadStatusEnum.completed},
                {"failed", DatabaseDownloadStatusEnum.failed},
                {"inProgress", DatabaseDownloadStatusEnum.inProgress},
                {"pending", DatabaseDownloadStatusEnum.pending},
                {"suspended", DatabaseDownloadStatusEnum.suspended}
              };
            _byEnum = new Dictionary<DatabaseDownloadStatusEnum, string>
              {
                {DatabaseDownloadStatusEnum.none, ""},
                {DatabaseDownloadStatusEnum.canceled, "canceled"},
                {DatabaseDownloadStatusEnum.completed, "completed"},
                {DatabaseDownloadStatusEnum.failed, "failed"},
                {DatabaseDownloadStatusEnum.inProgress, "inProgress"},
                {DatabaseDownloadStatusEnum.pending, "pending"},
                {DatabaseDownloadStatusEnum.suspended, "suspended"}
              };
        }
    }

    /// <summary>
    /// Only the write map is filled, and it is many-to-one: lemb, le, lemd, lems and lebmb all
    /// write as "le", nde and ndeb as "nde", rmru as "rmru" and cte as "control". The written text
    /// therefore names a family, not a single model.
    /// </summary>
    public class DeviceFirmwareModelConverter : EnumLookupConverter<DeviceModelEnum>
    {
        public DeviceFirmwareModelConverter()
        {
            _byEnum = new Dictionary<DeviceModelEnum, string>
              {
                  {DeviceModelEnum.lemb,"le"},
                  {DeviceModelEnum.le, "le"},
                  {DeviceModelEnum.lemd, "le"},
                  {DeviceModelEnum.lems, "le"},
                  {DeviceModelEnum.lebmb, "le"},
                  {DeviceModelEnum.nde, "nde"},
                  {DeviceModelEnum.ndeb, "nde"},
                  {DeviceModelEnum.rmru, "rmru"},
                  {DeviceModelEnum.cte, "control"}
              };
        }
    }

    /// <summary>
    /// Base for the lookup converters: each subclass sets _byValue and _byEnum in its parameterless
    /// constructor, and both maps must list the same pairs in opposite directions for a value to
    /// survive a write followed by a read.
    /// </summary>
    public class EnumLookupConverter<T> : JsonConverter
    {
        /// <summary>
        /// Wire text to enum. Keys use the default string comparer, which is ordinal and
        /// case-sensitive, so "InProgress" does not match "inProgress" and falls through to the
        /// fallback serializer.
        /// </summary>
        protected Dictionary<string, T> _byValue;
        /// <summary>
        /// Enum to wire text; every member that may be written needs an entry, or WriteJson's
        /// indexer throws KeyNotFoundException.
        /// </summary>
        protected Dictionary<T, string> _byEnum;

        public override bool CanConvert(Type objectType)
        {
            return (objectType == typeof(T));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Trimming first lets " pending " match the "pending" key; as in BoolAs1or0Converter,
            // a JSON null token has no Value, so this line throws.
            var str = reader.Value.ToString().Trim();
            if (_byValue.ContainsKey(str))
            {
                return _byValue[str];
            }
            else
            {
                // Unlisted text is left to a new serializer's default enum handling, without this
                // converter's mapping or the caller's settings.
                JsonSerializer ser = new JsonSerializer();
                return ser.Deserialize(reader, objectType);
            }
        }
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value is T)
            {
                // The cast succeeds because value was just checked to be a T; the lookup then
                // picks the wire text, for example FirmwareUpdateStatusEnum.suspendedLowbatt →
                // "suspended-lowbatt".
                writer.WriteValue(_byEnum[(T)value]);
            }
            else
            {
                // Fires when the converter is attached by attribute to a property of a different
                // type, since an attribute bypasses CanConvert.
                throw new Exception("Expected " + typeof(T).ToString() + " value.");
            }
        }
    }

    /// <summary>
    /// Hyphenated wire text such as "suspended-lowbatt" or "pendingVerification-lowbatt" cannot be
    /// a C# identifier, so it maps to camel-cased members; writing restores the hyphens.
    /// </summary>
    public class FirmwareUpdateStatusConverter : EnumLookupConverter<FirmwareUpdateStatusEnum>
    {
        public FirmwareUpdateStatusConverter()
        {
            _byValue = new Dictionary<string, FirmwareUpdateStatusEnum>
              {
                {"", FirmwareUpdateStatusEnum.none},
                {"canceled", FirmwareUpdateStatusEnum.canceled},
                {"completed", FirmwareUpdateStatusEnum.completed},
                {"suspended", FirmwareUpdateStatusEnum.suspended},
                {"suspended-lowbatt", FirmwareUpdateStatusEnum.suspendedLowbatt},
                {"suspended-busy", FirmwareUpdateStatusEnum.suspendedBusy},
                {"failed", FirmwareUpdateStatusEnum.failed},
                {"inProgress", FirmwareUpdateStatusEnum.inProgress},
                {"pendingUpdate", FirmwareUpdateStatusEnum.pendingUpdate},
                {"pendingVerification", FirmwareUpdateStatusEnum.pendingVerification},
                {"pendingVerification-lowbatt", FirmwareUpdateStatusEnum.pendingVerificationLowbatt}
              };
            _byEnum = new Dictionary<FirmwareUpdateStatusEnum, string>
              {
                {FirmwareUpdateStatusEnum.none, ""},
                {FirmwareUpdateStatusEnum.canceled, "canceled"},
                {FirmwareUpdateStatusEnum.completed, "completed"},
                {FirmwareUpdateStatusEnum.suspended, "suspended"},
                {FirmwareUpdateStatusEnum.suspendedLowbatt, "suspended-lowbatt"},
                {FirmwareUpdateStatusEnum.suspendedBusy, "suspended-busy"},
                {FirmwareUpdateStatusEnum.failed, "failed"},
                {FirmwareUpdateStatusEnum.inProgress, "inProgress"},
                {FirmwareUpdateStatusEnum.pendingUpdate, "pendingUpdate"},
                {FirmwareUpdateStatusEnum.pendingVerification, "pendingVerification"},
                {FirmwareUpdateStatusEnum.pendingVerificationLowbatt, "pendingVerification-lowbatt"}
              };
        }
    }

    /// <summary>
    /// Same pattern as the other status converters: "" ↔ none, and every other member is written
    /// under its own name, "pendingDwnld" included.
    /// </summary>
    public class FirmwareDownloadStatusConverter : EnumLookupConverter<FirmwareDownloadStatusEnum>
    {
        public FirmwareDownloadStatusConverter()
        {
            _byValue = new Dictionary<string, FirmwareDownloadStatusEnum>
              {
                {"", FirmwareDownloadStatusEnum.none},
                {"canceled", FirmwareDownloadStatusEnum.canceled},
                {"completed", FirmwareDownloadStatusEnum.completed},
                {"failed", FirmwareDownloadStatusEnum.failed},
                {"inProgress", FirmwareDownloadStatusEnum.inProgress},
                {"pendingDwnld", FirmwareDownloadStatusEnum.pendingDwnld}
              };
            _byEnum = new Dictionary<FirmwareDownloadStatusEnum, string>
              {
                {FirmwareDownloadStatusEnum.none, ""},
                {FirmwareDownloadStatusEnum.canceled, "canceled"},
                {FirmwareDownloadStatusEnum.completed, "completed"},
                {FirmwareDownloadStatusEnum.failed, "failed"},
                {FirmwareDownloadStatusEnum.inProgress, "inProgress"},
                {FirmwareDownloadStatusEnum.pendingDwnld, "pendingDwnld"}
              };
        }
    }

    /// <summary>
    /// Wire text and member name differ here: "ipEngage" reads as ipServer and ipServer writes as
    /// "ipEngage", which the default enum handling would not do.
    /// </summary>
    public class HostConnectionTypeConverter : EnumLookupConverter<HostConnectionTypeEnum>
    {
        public HostConnectionTypeConverter()
        {
            _byValue = new Dictionary<string, HostConnectionTypeEnum>
              {
                {"ipClient", HostConnectionTypeEnum.ipClient},
                {"ipEngage", HostConnectionTypeEnum.ipServer},
                {"rs485Rsi", HostConnectionTypeEnum.Unknown}//No longer used....
              };
            _byEnum = new Dictionary<HostConnectionTypeEnum, string>
              {
                {HostConnectionTypeEnum.ipClient, "ipClient"},
                {HostConnectionTypeEnum.ipServer, "ipEngage"},
                {HostConnectionTypeEnum.Unknown, "rs485Rsi"}//No longer used....
              };
        }
    }

    /// <summary>
    /// The key "null" is a quoted four-letter string that reads as _null; it is unrelated to a JSON
    /// null token, which fails in ReadJson. The other keys are numbers written as text, hence the
    /// underscore-prefixed members.
    /// </summary>
    public class LockOperationModeConverter : EnumLookupConverter<LockOperationModeEnum>
    {
        public LockOperationModeConverter()
        {
            _byValue = new Dictionary<string, LockOperationModeEnum>
              {
                {"null", LockOperationModeEnum._null},
                {"200", LockOperationModeEnum._200},
                {"210", LockOperationModeEnum._210},
                {"310", LockOperationModeEnum._310},
                {"410rsi", LockOperationModeEnum._410rsi},
                {"410ip", LockOperationModeEnum._410ip}
              };
            _byEnum = new Dictionary<LockOperationModeEnum, string>
              {
                {LockOperationModeEnum._null, "null"},
                {LockOperationModeEnum._200, "200"},
                {LockOperationModeEnum._210, "210"},
                {LockOperationModeEnum._310, "310"},
                {LockOperationModeEnum._410rsi, "410rsi"},
                {LockOperationModeEnum._410ip, "410ip"}
              };
        }
    }
    /// <summary>
    /// "public" is a C# keyword, so the member is _public; the maps restore the plain wire text in
    /// both directions.
    /// </summary>
    public class MacTypeConverter : EnumLookupConverter<MacTypeEnum>
    {
        public MacTypeConverter()
        {
            _byValue = new Dictionary<string, MacTypeEnum>
              {
                {"public", MacTypeEnum._public},
                {"random", MacTypeEnum.random}
              };
            _byEnum = new Dictionary<MacTypeEnum, string>
              {
                {MacTypeEnum._public, "public"},
                {MacTypeEnum.random, "random"}
              };
        }
    }
    /// <summary>
    /// Sixteen formats appear in both maps. The underscore prefixes exist because the wire names
    /// start with digits, so adding a format means adding the same pair to both dictionaries.
    /// </summary>
    public class PIVConfigConverter : EnumLookupConverter<PIVConfigEnum>
    {
        public PIVConfigConverter()
        {
            _byValue = new Dictionary<string, PIVConfigEnum>
              {
                {"disbld", PIVConfigEnum.disbld},
                {"75bPIV", PIVConfigEnum._75bPIV},
                {"58bTWIC_CAC", PIVConfigEnum._58bTWIC_CAC},
                {"14443PIV200b", PIVConfigEnum._14443PIV200b},
                {"64bBCD_TWIC", PIVConfigEnum._64bBCD_TWIC},
                {"83bTWIC_CAC", PIVConfigEnum._83bTWIC_CAC},
                {"66bTWIC_CAC", PIVConfigEnum._66bTWIC_CAC},
                {"64bTWIC", PIVConfigEnum._64bTWIC},
                {"91bTWIC_CAC", PIVConfigEnum._91bTWIC_CAC},
                {"40bBCD", PIVConfigEnum._40bBCD},
                {"40bRevBCD", PIVConfigEnum._40bRevBCD},
                {"64bBCD", PIVConfigEnum._64bBCD},
                {"64bRevBCD", PIVConfigEnum._64bRevBCD},
                {"128bBCD", PIVConfigEnum._128bBCD},
                {"128bRevBCD", PIVConfigEnum._128bRevBCD},
                {"58bAMAG", PIVConfigEnum._58bAMAG}
              };
            _byEnum = new Dictionary<PIVConfigEnum, string>
              {
                {PIVConfigEnum.disbld, "disbld"},
                {PIVConfigEnum._75bPIV, "75bPIV"},
                {PIVConfigEnum._58bTWIC_CAC, "58bTWIC_CAC"},
                {PIVConfigEnum._14443PIV200b, "14443PIV200b"},
                {PIVConfigEnum._64bBCD_TWIC, "64bBCD_TWIC"},
                {PIVConfigEnum._83bTWIC_CAC, "83bTWIC_CAC"},
                {PIVConfigEnum._66bTWIC_CAC, "66bTWIC_CAC"},
                {PIVConfigEnum._64bTWIC, "64bTWIC"},
                {PIVConfigEnum._91bTWIC_CAC, "91bTWIC_CAC"},
                {PIVConfigEnum._40bBCD, "40bBCD"},
                {PIVConfigEnum._40bRevBCD, "40bRevBCD"},
                {PIVConfigEnum._64bBCD, "64bBCD"},
                {PIVConfigEnum._64bRevBCD, "64bRevBCD"},
                {PIVConfigEnum._128bBCD, "128bBCD"},
                {PIVConfigEnum._128bRevBCD, "128bRevBCD"},
                {PIVConfigEnum._58bAMAG, "58bAMAG"}
              };
        }
    }
    /// <summary>
    /// "+" is not allowed in an identifier, so the text "poe+" maps to poe_plus and is written back
    /// as "poe+".
    /// </summary>
    public class PowerInputConverter : EnumLookupConverter<PowerInputEnum>
    {
        public PowerInputConverter()
        {
            _byValue = new Dictionary<string, PowerInputEnum>
              {
                {"poe", PowerInputEnum.poe},
                {"poe+", PowerInputEnum.poe_plus},
                {"line", PowerInputEnum.line}
              };
            _byEnum = new Dictionary<PowerInputEnum, string>
              {
                {PowerInputEnum.poe, "poe"},
                {PowerInputEnum.poe_plus, "poe+"},
                {PowerInputEnum.line, "line"}
              };
        }
    }
    /// <summary>
    /// Empty text (or whitespace-only text, after trimming) reads as none, and none writes back as
    /// "".
    /// </summary>
    public class WifiSecurityConverter : EnumLookupConverter<WifiSecurityEnum>
    {
        public WifiSecurityConverter()
        {
            _byValue = new Dictionary<string, WifiSecurityEnum>
              {
                {"", WifiSecurityEnum.none},
                {"prsnl", WifiSecurityEnum.prsnl},
                {"entrprs", WifiSecurityEnum.entrprs},
                {"open", WifiSecurityEnum.open},
                {"wep", WifiSecurityEnum.wep}
              };
            _byEnum = new Dictionary<WifiSecurityEnum, string>
              {
                {WifiSecurityEnum.none, ""},
                {WifiSecurityEnum.prsnl, "prsnl"},
                { WifiSecurityEnum.entrprs, "entrprs"},
                {WifiSecurityEnum.open, "open"},
                {WifiSecurityEnum.wep, "wep"}
              };
        }
    }
}
