/*
 * Holds one key and value pair of strings, serialized under those names.
 */
namespace PrilaRio.dnaFusion.Engage { 
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    public class Extension
    {
        public string key { get; set; }

        public string value { get; set; }
    }
}
