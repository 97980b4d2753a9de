/*
 * Plain JSON shapes for firmware records, their links and version entries; property names are the
 * JSON keys, and dates stay as strings with no parsing here.
 */
using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Engage.Serialization
{
    public class EngageFirmware
    {
        public string name { get; set; }
        public string description { get; set; }
        public string deviceType { get; set; }
        public string extendedVersion { get; set; }
        public bool isPublic { get; set; }
        public string releaseDate { get; set; }
        public string version { get; set; }
        public List<EngageFirmwareLink> links { get; set; }
    }

    public class EngageFirmwareLink
    {
        /// <summary>
        /// Json.NET matches keys case-insensitively on read, so href also fills Href.
        /// </summary>
        public string Href { get; set; }
        public string Rel { get; set; }
    }

    public class EngageFirmwareVersion
    {
        public string Key { get; set; }
        public string fwVer { get; set; }
        public string Url { get; set; }
    }
}
