/*
 * Message subtype wrapping a raw request as method, URL and JSON body strings, with lock and
 * await-response flags, alongside site and string key; the strings stay null and both flags false
 * unless set.
 */
namespace Command
{
    public class SendJSON : Message
    {
        public int Site { get; set; }
        public string UniqueKey { get; set; }
        public bool IsLock { get; set; }
        public string Method { get; set; }
        public string Url { get; set; }
        /// <summary>
        /// Held as plain text; nothing in this class parses or checks it.
        /// </summary>
        public string Json { get; set; }
        public bool AwaitResponse { get; set; }
    }
}
