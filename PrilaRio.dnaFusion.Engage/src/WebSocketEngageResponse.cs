/*
 * Response holding a status string and a message body string.
 */
using Newtonsoft.Json;

namespace PrilaRio.dnaFusion.Engage
{
    public class WebSocketEngageResponse : SerializableObject
    {
        public string status { get; set; }
        public string messageBody { get; set; }

    }

}
