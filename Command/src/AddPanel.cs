/*
 * Data carrier for adding a panel; it meets IMessage by giving setters to Expires, Station and
 * Tag.
 */
using PrilaRio.Messages;
using System;
using System.ComponentModel;

namespace Command
{
    public class AddPanel : IMessage
    {
        public Guid UniqueKey { get; set; }
        public int PanelType { get; set; }
        public bool Reset { get; set; }
        /// <summary>
        /// The attribute only declares true as the default; a new instance still holds false until
        /// set.
        /// </summary>
        [DefaultValue(true)]
        public bool Connect { get; set; }
        public DateTime? Expires { get; set; }
        public int Station { get; set; }
        public int Tag { get; set; }
    }
}
