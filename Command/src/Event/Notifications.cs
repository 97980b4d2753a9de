/*
 * Groups timestamped notifications under one Events sequence, each holding an XML path and string
 * key/value properties.
 */
using System;
using System.Collections.Generic;

namespace Event
{
    public class Notifications
    {
        public Notifications(IEnumerable<Notification> notifications)
        {
            // Keeps the sequence as passed, so a lazy sequence runs again for each reader of
            // Events.
            Events = notifications;
        }

        public IEnumerable<Notification> Events { get; set; }
    }

    public class Notification
    {
        public IEnumerable<KeyValuePair<string, string>> Properties { get; set; }
        public DateTime TimeStamp { get; set; }
        public string XmlPath { get; set; }

        public Notification()
        {
            // An empty dictionary keeps Properties non-null when no values are given.
            Properties = new Dictionary<string, string>();
        }

        public Notification(string xmlPath, DateTime timeStamp, Dictionary<string, string> properties)
            : this()
        {
            XmlPath = xmlPath;
            TimeStamp = timeStamp;
            // Overwrites the empty default set by this(); a null argument leaves Properties null.
            Properties = properties;
        }
    }
}
