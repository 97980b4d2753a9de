using System;
using System.Reflection;

namespace PrilaRio.Messaging.Patterns
{
    /// <summary>
    /// Turns a queue name into its address, "oo.&lt;program&gt;.&lt;name&gt;", so that each driver on
    /// a machine has its own "system" and "status" queues (the Engage driver purges
    /// "oo.engage.system" before it listens on "system"). The program is the last part of the
    /// started assembly's name, in lower case. An actor's queue, such as one controller's, adds
    /// ".&lt;key&gt;".
    /// </summary>
    public static class QueueAddress
    {
        private static readonly string Program = ProgramName();

        public static string For(string name, int? uniqueKey)
        {
            var address = "oo." + Program + "." + name;
            return uniqueKey.HasValue ? address + "." + uniqueKey.Value : address;
        }

        private static string ProgramName()
        {
            // Under a test runner there may be no started assembly; the domain's name stands in.
            var name = Assembly.GetEntryAssembly()?.GetName().Name ?? AppDomain.CurrentDomain.FriendlyName;
            return name.Substring(name.LastIndexOf('.') + 1).ToLowerInvariant();
        }
    }
}
