/*
 * Record of one command: its target, command text, whether it failed and the error. Arrived is
 * stamped in local time at construction, and Processed stays at its default until it is set.
 */
using System;

namespace PrilaRio.dnaFusion.Engage
{
   internal class MessageLog
    {
        public MessageLog()
        {
            Arrived = DateTime.Now;
        }

        public string Target
        {
            get; 
            set;
        }

        public System.DateTime Arrived
        {
            get; set;
        }

        public DateTime Processed
        {
            get; set;
        }

        public string Command
        {
            get; 
            set;
        }

        public bool Failed
        {
            get; 
            set;
        }

        public string Error
        {
            get; 
            set;
        }
    }
}
