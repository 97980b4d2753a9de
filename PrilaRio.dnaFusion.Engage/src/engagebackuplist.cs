using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Engage;

/// <summary>
/// List of ENGAGE backups.
/// </summary>
public class EngageBackupList
{
    /// <summary>
    /// List of Backups found
    /// </summary>
    public List<EngageBackupEntry>? Backups { get; set; }

    /// <summary>
    /// ENGAGE Model
    /// </summary>
    public string? Model { get; set; }
}

/// <summary>
/// One backup in the list. BackupTime is kept as text, unlike the DateTime field in the backup file
/// itself.
/// </summary>
public class EngageBackupEntry
{
    /// <summary>
    /// File name of the Backup
    /// </summary>
    public string? FileName { get; set; }

    /// <summary>
    /// Backup Description comments
    /// </summary>
    public string? Description { get; set; }

    /// <summary>
    /// Date time of the backup creation
    /// </summary>
    public string? BackupTime { get; set; }
}
