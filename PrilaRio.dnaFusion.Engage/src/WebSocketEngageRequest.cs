/*
 * Request with method, path, message body and optional query strings, all plain strings,
 * serialized as JSON.
 */
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Engage
{
    public class WebSocketEngageRequest : SerializableObject
    {
        public string method { get; set; }
        public string path { get; set; }
        public string messageBody { get; set; }
        public string optionalQueryStrings { get; set; }
    }
}
