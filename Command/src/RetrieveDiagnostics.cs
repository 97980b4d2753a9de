/*
 * Message subtype with site number and string key plus three independent bool flags for network
 * statistics, audit logs and event logs, each false unless set.
 */
namespace Command
{
	public class RetrieveDiagnostics : Message
	{
		public int Site { get; set; }
		public string UniqueKey { get; set; }
		public bool GetNetworkStatistics { get; set; }
		public bool GetAuditLogs { get; set; }
		public bool GetEventLogs { get; set; }
	}
}
