/*
 * Caches integration settings that are read lazily from the DNASettings table. Each property
 * getter calls LoadSettings on its first read while SettingsLoaded is false. Setters only write
 * the backing field and never persist anything. LoadSettings looks up each "ENGAGE ..." row by
 * name and applies a fallback when the row is missing. It then sets SettingsLoaded and logs the
 * values. Integer settings take ValueSetting1 as it is. Boolean settings are on only when
 * ValueSetting1 is exactly 1.
 */
using System.Linq;

namespace PrilaRio.dnaFusion.Engage;

/// <summary>
/// Holds possible settings read from the ENGAGE Settings table.
/// </summary>
public static class AppSettings
{
    /// <summary>
    /// When a row is missing, most settings get a fixed fallback from LoadSettings rather than
    /// these initializers. The initializers still matter for RcPartialDbThreshold,
    /// DbDownloadGapInSeconds and WebSocketResponseTimeout, which fall back to the field's current
    /// value. They also matter for the two Suppress flags, which stay unchanged.
    /// </summary>
    private static int _autoSyncOverride = 0;
    private static bool _autoSyncGateways = true;
    private static bool _autoSyncDoors = false;
    private static int _httpTimeoutMinutes = 6;
    private static bool _debugMode = false;
    private static bool _verboseEncodingLog = false;
    private static int _rcPartialDbThreshold = 300;
    private static bool _sendPinsAsCredential = false;
    private static bool _ignoreDnaVersionCheck = false;
    private static int _dbDownloadGapInSeconds = 5;
    private static int _WebSocketResponseTimeout = 30;
    private static bool _ignoreMsgExpirationDate = false;
    private static bool _suppressResyncOnDbUpdate = true;
    private static bool _suppressClientRefresh = true;

    /// <summary>
    /// Set only after every query has succeeded. If the database read throws, this stays false and
    /// the next getter tries again.
    /// </summary>
    private static bool SettingsLoaded { get; set; } = false;

    /// <summary>
    /// A value assigned before any getter runs is overwritten when the first read triggers
    /// LoadSettings, unless that setting's fallback is its own field and the row is missing.
    /// </summary>
    public static int AutoSyncOverride { get { if (!SettingsLoaded) LoadSettings(); return _autoSyncOverride; } set { _autoSyncOverride = value; } }
    public static bool AutoSyncGateways { get { if (!SettingsLoaded) LoadSettings(); return _autoSyncGateways; } set { _autoSyncGateways = value; } }
    public static bool AutoSyncDoors { get { if (!SettingsLoaded) LoadSettings(); return _autoSyncDoors; } set { _autoSyncDoors = value; } }
    public static int HttpTimeoutMinutes { get { if (!SettingsLoaded) LoadSettings(); return _httpTimeoutMinutes; } set { _httpTimeoutMinutes = value; } }
    public static bool DebugMode { get { if (!SettingsLoaded) LoadSettings(); return _debugMode; } set { _debugMode = value; } }
    public static bool VerboseEncodingLog { get { if (!SettingsLoaded) LoadSettings(); return _verboseEncodingLog; } set { _verboseEncodingLog = value; } }
    public static int RcPartialDbThreshold { get { if (!SettingsLoaded) LoadSettings(); return _rcPartialDbThreshold; } set { _rcPartialDbThreshold = value; } }
    public static bool SendPinsAsCredential { get { if (!SettingsLoaded) LoadSettings(); return _sendPinsAsCredential; } set { _sendPinsAsCredential = value; } }
    public static bool IgnoreDnaVersionCheck { get { if (!SettingsLoaded) LoadSettings(); return _ignoreDnaVersionCheck; } set { _ignoreDnaVersionCheck = value; } }
    public static int DbDownloadGapInSeconds { get { if (!SettingsLoaded) LoadSettings(); return _dbDownloadGapInSeconds; } set { _dbDownloadGapInSeconds = value; } }
    public static int WebSocketResponseTimeout { get { if (!SettingsLoaded) LoadSettings(); return _WebSocketResponseTimeout; } set { _WebSocketResponseTimeout = value; } }
    public static bool IgnoreMsgExpirationDate { get { if (!SettingsLoaded) LoadSettings(); return _ignoreMsgExpirationDate; } set { _ignoreMsgExpirationDate = value; } }
    public static bool SuppressResyncOnDbUpdate { get { if (!SettingsLoaded) LoadSettings(); return _suppressResyncOnDbUpdate; } set { _suppressResyncOnDbUpdate = value; } }
    public static bool SuppressClientRefresh { get { if (!SettingsLoaded) LoadSettings(); return _suppressClientRefresh; } set { _suppressClientRefresh = value; } }

    /// <summary>
    /// Public and unconditional: calling it again re-reads every row and writes the log lines
    /// again.
    /// </summary>
    public static void LoadSettings()
    {
        using (var dbsrc = DNAFusion.DbContext())
        {
            DNASetting? setting;
            // Takes the first row whose SettingName matches exactly. If there is no row, ?. yields
            // null and ?? supplies the fallback, here 0.
            setting = dbsrc.DNASettings.FirstOrDefault(r => r.SettingName == "ENGAGE AutoSyncOverride");
            AutoSyncOverride = setting?.ValueSetting1 ?? 0;
            setting = dbsrc.DNASettings.FirstOrDefault(r => r.SettingName == "ENGAGE AutoSyncGateways");
            // Example: a missing row gives 1, which is on; a row with 0 is off; a row with 2 is
            // also off, because only 1 counts.
            AutoSyncGateways = (setting?.ValueSetting1 ?? 1) == 1;
            setting = dbsrc.DNASettings.FirstOrDefault(r => r.SettingName == "ENGAGE AutoSyncDoors");
            // A missing row turns AutoSyncDoors on, even though the field initializer is false.
            AutoSyncDoors = (setting?.ValueSetting1 ?? 1) == 1;
            setting = dbsrc.DNASettings.FirstOrDefault(r => r.SettingName == "ENGAGE HTTPTimeoutMinutes");
            HttpTimeoutMinutes = setting?.ValueSetting1 ?? 6;
            setting = dbsrc.DNASettings.FirstOrDefault(r => r.SettingName == "ENGAGE DebugMode");
            DebugMode = (setting?.ValueSetting1 ?? 0) == 1;
            setting = dbsrc.DNASettings.FirstOrDefault(r => r.SettingName == "ENGAGE VerboseEncodingLog");
            VerboseEncodingLog = (setting?.ValueSetting1 ?? 0) == 1;
            setting = dbsrc.DNASettings.FirstOrDefault(r => r.SettingName == "ENGAGE RCPartialDbThreshold");
            // Falls back to the current field value, which is 300 unless a setter or an earlier
            // load changed it.
            RcPartialDbThreshold = setting?.ValueSetting1 ?? _rcPartialDbThreshold;
            setting = dbsrc.DNASettings.FirstOrDefault(r => r.SettingName == "ENGAGE SendPinsAsCredential");
            SendPinsAsCredential = (setting?.ValueSetting1 ?? 0) == 1;
            setting = dbsrc.DNASettings.FirstOrDefault(r => r.SettingName == "ENGAGE IgnoreDnaVersionCheck");
            IgnoreDnaVersionCheck = (setting?.ValueSetting1 ?? 0) == 1;
            setting = dbsrc.DNASettings.FirstOrDefault(r => r.SettingName == "ENGAGE DbDownloadGapInSeconds");
            DbDownloadGapInSeconds = setting?.ValueSetting1 ?? _dbDownloadGapInSeconds;
            setting = dbsrc.DNASettings.FirstOrDefault(r => r.SettingName == "ENGAGE WebSocketResponseTimeout");
            WebSocketResponseTimeout = setting?.ValueSetting1 ?? _WebSocketResponseTimeout;
            setting = dbsrc.DNASettings.FirstOrDefault(r => r.SettingName == "ENGAGE IgnoreMsgExpirationDate");
            IgnoreMsgExpirationDate = (setting?.ValueSetting1 ?? 0) == 1;
            setting = dbsrc.DNASettings.FirstOrDefault(r => r.SettingName == "ENGAGE SuppressResyncOnDBUpdate");
            // The two Suppress flags change only when their row exists. A missing row keeps the
            // current value, which is true as initialized.
            if (setting != null)
                SuppressResyncOnDbUpdate = setting.ValueSetting1 == 1;
            setting = dbsrc.DNASettings.FirstOrDefault(r => r.SettingName == "ENGAGE SuppressClientRefresh");
            if (setting != null)
                SuppressClientRefresh = setting.ValueSetting1 == 1;
            // Set inside the using block, so it is reached only when all lookups completed without
            // an exception.
            SettingsLoaded = true;
        }
        // The settings are already loaded at this point, so these getters return the fields
        // without reloading.
        Log.WriteLine($"AppSetting AutoSyncOverride: {AutoSyncOverride}");
        Log.WriteLine("AppSetting AutoSyncGateways: " + (AutoSyncGateways ? "On" : "Off"));
        Log.WriteLine("AppSetting AutoSyncDoors: " + (AutoSyncDoors ? "On" : "Off"));
        Log.WriteLine($"AppSetting HTTPTimeoutMinutes: {HttpTimeoutMinutes}");
        Log.WriteLine("AppSetting DebugMode: " + (DebugMode ? "On" : "Off"));
        Log.WriteLine("AppSetting VerboseEncodingLog: " + (VerboseEncodingLog ? "On" : "Off"));
        Log.WriteLine("AppSetting SendPinsAsCredential: " + (SendPinsAsCredential ? "On" : "Off"));
        Log.WriteLine("AppSetting IgnoreDnaVersionCheck: " + (IgnoreDnaVersionCheck ? "On" : "Off"));
        Log.WriteLine($"AppSetting DbDownloadGapInSeconds: {DbDownloadGapInSeconds}");
        Log.WriteLine($"AppSetting WebSocketResponseTimeout: {WebSocketResponseTimeout}");
        Log.WriteLine($"AppSetting IgnoreMsgExpirationDate: {IgnoreMsgExpirationDate}");
        Log.WriteLine($"AppSetting SuppressResyncOnDbUpdate: {SuppressResyncOnDbUpdate}");
        Log.WriteLine($"AppSetting SuppressClientRefresh: : {SuppressClientRefresh}");
    }
}
