/*
 * Message subclass carrying integer Site, UniqueKey, TaskNumber and MsToRun plus a TaskCreated
 * DateTime, which needs the System import.
 */
using System;
using PrilaRio.Message;

namespace Command
{
    public class SimulateAction : Message
    {
        public int Site { get; set; }
        public int UniqueKey { get; set; }
        public int TaskNumber{ get; set; }
        public DateTime TaskCreated{ get; set; }
        public int MsToRun { get; set; }
    }
}
