/*
 * Restores an API key from a string wrapped in an OOFile container. Load checks the container
 * signature, then picks XML or JSON deserialization by the container version. The properties
 * describe the key's device, operator, system and method rules. JSON uses the short property names
 * given in the attributes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using PrilaRio.Common;
using PrilaRio.FileSpecification;
using PrilaRio.XML;
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Flex.Common
{
    /// <summary>
    /// OptIn means only members marked with JsonProperty are read or written as JSON, so a new
    /// property needs that attribute to take part.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class APIKey : XmlSerializableComponent
    {
        private static APIKey LoadFromXml(Stream stream)
        {
            APIKey apiKey = new APIKey();
            ((IXmlSerializable)apiKey).LoadFromStream(stream);
            return apiKey;
        }

        private static APIKey LoadFromJson(Stream stream)
        {
            JsonSerializer serializer = new JsonSerializer();

            // Disposing the StreamReader also closes the container's data stream, so that stream
            // cannot be read again after this call.
            using(StreamReader reader = new StreamReader(stream))
            using(JsonTextReader jreader = new JsonTextReader(reader))
            {
                return serializer.Deserialize<APIKey>(jreader);
            }
        }

        public static APIKey Load(string data)
        {
            OOFile oofile = new OOFile();
            oofile.LoadFromString(data);

            // A string with the wrong signature yields null rather than an exception, so callers
            // must check for null.
            if (oofile.Signature != "FAPIK")
            {
                return null;
            }

            // Only version 1 is read as XML. Every other version, including 0, goes to the JSON
            // reader.
            if(oofile.Version != 1)
            {
                return LoadFromJson(oofile.Data);
            }
            
            return LoadFromXml(oofile.Data);
        }

        /// <summary>
        /// These short keys are the JSON field names, so renaming one stops stored keys from
        /// filling that property.
        /// </summary>
        [JsonProperty("BM")]
        public bool BossMode { get; set; }

        [JsonProperty("O")]
        public string Operator { get; set; }

        [JsonProperty("DU")]
        public string DeviceUDID { get; set; }

        [JsonProperty("DN")]
        public string DeviceName { get; set; }

        [JsonProperty("OU")]
        public string OpenUDID { get; set; }

        [JsonProperty("DT")]
        public string DeviceToken { get; set; }

        [JsonProperty("Kc")]
        public string Keychain { get; set; }

        [JsonProperty("DP")]
        public DevicePlatform DevicePlatform { get; set; }

        [JsonProperty("Dt")]
        public DeviceType DeviceType { get; set; }

        [JsonProperty("IP")]
        public string IPAddress { get; set; }

        [JsonProperty("LF")]
        public string LicensedFeature { get; set; }

        [JsonProperty("SI")]
        public int SystemId { get; set; }

        [JsonProperty("N")]
        public string Name { get; set; }

        [JsonProperty("D")]
        public string Description { get; set; }

        [JsonProperty("DM")]
        public List<string> DenyMethods { get; set; }

        [JsonProperty("AA")]
        public List<string> AlwaysAllowMethods { get; set; }

        [JsonProperty("CS")]
        public CertifiedServices CertifiedServices { get; set; }
    }
}
