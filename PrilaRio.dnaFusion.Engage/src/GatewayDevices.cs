/*
 * Enums for gateway and credential settings, all written to JSON as strings by
 * StringEnumConverter, using EnumMember text where given and member names elsewhere.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace PrilaRio.dnaFusion.Engage
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum AutoUnlockActionEnum
    {
        pass,
        sec
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum BatteryFailStateEnum
    {
        asIs,
        safe,
        sec
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum BleCredRangeEnum
    {
        [EnumMember(Value = "short")]
        Short = 0,
        [EnumMember(Value = "long")]
        Long
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum ClassFormatEnum
    {
        disbld,
        /// <summary>
        /// C# names cannot start with a digit, so _64bCSN carries the wire text 64bCSN through
        /// EnumMember.
        /// </summary>
        [EnumMember(Value = "64bCSN")]
        _64bCSN
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum ConfigTypeEnum
    {
        strm,
        /// <summary>
        /// Explicit values leave gaps: strm is 0, office 2, apt 4, and prvcy follows apt as 5;
        /// these numbers matter only when the value is handled as an integer.
        /// </summary>
        office = 2,
        apt = 4,
        prvcy
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum CredentialFunctionEnum
    {
        unknown = 0,
        norm,
        delAlrm,
        ctAux,
        ctMnAux,
        ctMnAuxToggle,
        ctAuxToggle,
        updtFrmSvr,
        updtFrmSvrNrm,
        blocked,
        oneTm,
        dogd, 
        suprv,
        toggle,
        freeze,
        lockDown,
        passThru
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum CredentialTypeEnum
    {
        [EnumMember(Value = "card")]
        card = 0,
        [EnumMember(Value = "pin")]
        pin = 1,
        /// <summary>
        /// The unknown member is written as the string "null", not as a JSON null.
        /// </summary>
        [EnumMember(Value = "null")]
        unknown = 2
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum DiscoveryMethodEnum
    {
        dhcp,
        staticIP,
        zeroConf
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum DiscoveryTypeEnum
    {
        ipAddr,
        dmnNm,
        srvcNm
    }
}
