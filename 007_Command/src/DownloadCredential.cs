using PrilaRio.Messages;
using System;

namespace Command
{
    public class DownloadCredential : IMessage
    {
        /// <summary>
        /// An unset id is 0. There is no validation here.
        /// </summary>
        public int KeycardId { get; set; }
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
    }
}
