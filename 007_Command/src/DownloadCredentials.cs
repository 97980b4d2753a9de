using PrilaRio.Messages;
using System;

namespace Command
{
    /// <summary>
    /// Bulk form, with no id. It has only the common fields.
    /// </summary>
    public class DownloadCredentials : IMessage
    {
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
    }
}
