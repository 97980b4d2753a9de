using System;

namespace PrilaRio.dnaFusion.Engage;

/// <summary>
/// Object definition for the Engage standard .ibackup file format read
/// from server backups.
/// </summary>
public class EngageBackup
{
    /// <summary>
    /// Description, Comments or Reason for the Backup
    /// </summary>
    public string? Description;

    /// <summary>
    /// Operator who did the Backup
    /// </summary>
    public string? Operator;

    /// <summary>
    /// Version number for Engage .ibackup file
    /// </summary>
    public int Version;

    /// <summary>
    /// Backup Creation Date+Time
    /// </summary>
    public DateTime BackupTime;

    /// <summary>
    /// Engage Sites
    /// </summary>
    public EngageSite[]? Sites;

    /// <summary>
    /// Engage Gateways
    /// </summary>
    public EngageGateway[]? Gateways;

    /// <summary>
    /// Engage Doors; Peripherals are part of Doors
    /// </summary>
    public EngageDoor[]? Doors;
}
