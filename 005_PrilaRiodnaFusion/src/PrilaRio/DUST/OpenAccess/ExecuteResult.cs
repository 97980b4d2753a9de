namespace PrilaRio.DUST.OpenAccess
{
	/// <summary>
	/// Where an upgrade script stands: not yet run, queued, run, skipped by its condition, or failed.
	/// </summary>
	public enum ExecuteResult
	{
		None,
		Waiting,
		Execute,
		ConditionNotMet,
		Failed
	}
}
