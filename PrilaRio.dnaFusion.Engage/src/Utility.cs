using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace PrilaRio.dnaFusion.Engage
{
    /// <summary>
    /// Helpers of the driver: enum conversions, what a lock model supports, a lock's settings
    /// from its door row, the firmware files the driver serves and new site keys.
    /// </summary>
    internal static class Utility
    {
        /// <summary>
        /// The firmware files served at engage/firmware/{file}: named {model}_{version}.{ext}.
        /// </summary>
        internal static string FirmwareFolder => Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), "PrilaRio, Inc", "Engage", "Firmware");

        internal static T IntToEnum<T>(int? value, T defaultValue = default) where T : struct
        {
            if (value != null && Enum.IsDefined(typeof(T), value.Value))
                return (T)Enum.ToObject(typeof(T), value.Value);
            return defaultValue;
        }

        internal static T StringToEnum<T>(string value, T defaultValue) where T : struct
        {
            return Enum.TryParse(value, true, out T result) ? result : defaultValue;
        }

        /// <summary>
        /// Control locks (BE467, FE410) take no lock, unlock or lockdown command.
        /// </summary>
        internal static bool IsControlLock(DeviceModelEnum model)
        {
            switch (model)
            {
                case DeviceModelEnum.be467:
                case DeviceModelEnum.be467b:
                case DeviceModelEnum.be467bm:
                case DeviceModelEnum.fe410:
                case DeviceModelEnum.fe410b:
                case DeviceModelEnum.fe410bm:
                case DeviceModelEnum.control:
                case DeviceModelEnum.controlb:
                case DeviceModelEnum.controlbm:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The reader-controllers (RC11, RC15, RCK15).
        /// </summary>
        internal static bool IsDeviceReaderController(DeviceModelEnum model)
        {
            return model == DeviceModelEnum.rc11 || model == DeviceModelEnum.rc15 || model == DeviceModelEnum.rck15;
        }

        internal static bool IsDeviceReaderController(string deviceType)
        {
            return IsDeviceReaderController(StringToEnum(deviceType, DeviceModelEnum.nde));
        }

        /// <summary>
        /// Models with a keypad: the B variants, the keypad readers and the keypad controller.
        /// </summary>
        internal static bool HasKeypad(DeviceModelEnum model)
        {
            switch (model)
            {
                case DeviceModelEnum.ndeb:
                case DeviceModelEnum.be467b:
                case DeviceModelEnum.be467bm:
                case DeviceModelEnum.fe410b:
                case DeviceModelEnum.fe410bm:
                case DeviceModelEnum.lebms:
                case DeviceModelEnum.lebmb:
                case DeviceModelEnum.lebmd:
                case DeviceModelEnum.leb:
                case DeviceModelEnum.mtkb15:
                case DeviceModelEnum.rck15:
                case DeviceModelEnum.controlb:
                case DeviceModelEnum.controlbm:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The interior LED and the privacy rapid blink are on the mortise and cylindrical locks
        /// (NDE, LE families).
        /// </summary>
        internal static bool SupportsBlinkInteriorLed(DeviceModelEnum model)
        {
            switch (model)
            {
                case DeviceModelEnum.nde:
                case DeviceModelEnum.ndeb:
                case DeviceModelEnum.lems:
                case DeviceModelEnum.lemb:
                case DeviceModelEnum.lemd:
                case DeviceModelEnum.lebms:
                case DeviceModelEnum.lebmb:
                case DeviceModelEnum.lebmd:
                case DeviceModelEnum.le:
                case DeviceModelEnum.leb:
                    return true;
            }
            return false;
        }

        internal static bool SupportsPrivacyRapidBlink(DeviceModelEnum model)
        {
            return SupportsBlinkInteriorLed(model);
        }

        /// <summary>
        /// Bluetooth credentials: the B-series locks, the control locks with BLE (bm) and the
        /// reader-controllers.
        /// </summary>
        internal static bool SupportsBleCredentials(DeviceModelEnum model)
        {
            switch (model)
            {
                case DeviceModelEnum.ndeb:
                case DeviceModelEnum.lebms:
                case DeviceModelEnum.lebmb:
                case DeviceModelEnum.lebmd:
                case DeviceModelEnum.leb:
                case DeviceModelEnum.be467bm:
                case DeviceModelEnum.fe410bm:
                case DeviceModelEnum.controlbm:
                    return true;
            }
            return IsDeviceReaderController(model);
        }

        internal static bool SupportsBlePerformance(DeviceModelEnum model)
        {
            return IsDeviceReaderController(model);
        }

        private static EngageDoor Door(DnaFusionModel context, string deviceReference)
        {
            return context.EngageDoors.FirstOrDefault(d => d.DeviceReference == deviceReference);
        }

        /// <summary>
        /// Whether PINs go to the lock: a keypad model whose door has PINs enabled.
        /// </summary>
        internal static bool UsesKeypad(string deviceReference)
        {
            using (var context = DNAFusion.DbContext())
            {
                var door = Door(context, deviceReference);
                if (door == null)
                    return false;
                var model = StringToEnum(door.DeviceType, DeviceModelEnum.nde);
                return HasKeypad(model) && (!IsDeviceReaderController(model) || door.EnablePins);
            }
        }

        internal static bool UsesExtendedSchedules(string deviceReference)
        {
            using (var context = DNAFusion.DbContext())
            {
                var door = Door(context, deviceReference);
                return door != null && door.EnableExtSched;
            }
        }

        internal static bool IsRcSeriesLock(string deviceReference)
        {
            using (var context = DNAFusion.DbContext())
            {
                var door = Door(context, deviceReference);
                return door != null && IsDeviceReaderController(door.DeviceType);
            }
        }

        /// <summary>
        /// When the lock is to take the database: the given time, but no sooner than the gap
        /// (DbDownloadGapInSeconds) after the lock's last download.
        /// </summary>
        internal static DateTime DatabaseDownloadTime(string deviceReference, DateTime downloadTime)
        {
            using (var context = DNAFusion.DbContext())
            {
                var lastDownload = context.EngageDoorCredentials.Where(dc => dc.DeviceRef == deviceReference)
                    .Max(dc => dc.LastDownload);
                if (lastDownload != null)
                {
                    var earliest = lastDownload.Value.AddSeconds(AppSettings.DbDownloadGapInSeconds);
                    if (earliest > downloadTime)
                        return earliest;
                }
            }
            return downloadTime;
        }

        /// <summary>
        /// Input points of a reader-controller from the door's Input1-3 columns, each
        /// "type,enabled,polarity" (type 0 rex, 1 auxIn, 2 dps; enabled 1; polarity 0 low, 1 high).
        /// </summary>
        internal static List<RcInputPoint> BuildRcInputPoints(params string[] inputs)
        {
            var points = new List<RcInputPoint>();
            foreach (var input in inputs.Where(i => !string.IsNullOrEmpty(i)))
            {
                var fields = input.Split(',').Select(f => int.Parse(f.Trim())).ToArray();
                points.Add(new RcInputPoint
                {
                    PointType = IntToEnum<InputPointTypeEnum>(fields[0]),
                    Enabled = fields.Length > 1 && fields[1] == 1,
                    Polarity = fields.Length > 2 ? IntToEnum<PolarityEnum>(fields[2]) : PolarityEnum.Low
                });
            }
            return points;
        }

        /// <summary>
        /// Output points from the door's Output1-3 columns, each "type,enabled,polarity,mode,sources"
        /// (type 0 main relay, 1 ttl1, 2 ttl2; mode 0 pulse, 1 hold; sources a bit field of
        /// OutputPointSourceEnum).
        /// </summary>
        internal static List<RcOutputPoint> BuildRcOutputPoints(params string[] outputs)
        {
            var points = new List<RcOutputPoint>();
            foreach (var output in outputs.Where(o => !string.IsNullOrEmpty(o)))
            {
                var fields = output.Split(',').Select(f => int.Parse(f.Trim())).ToArray();
                var sources = fields.Length > 4 ? fields[4] : 0;
                points.Add(new RcOutputPoint
                {
                    PointType = IntToEnum<OutputPointTypeEnum>(fields[0]),
                    Enabled = fields.Length > 1 && fields[1] == 1,
                    Polarity = fields.Length > 2 ? IntToEnum<PolarityEnum>(fields[2]) : PolarityEnum.Low,
                    Mode = fields.Length > 3 ? IntToEnum<OutputPointModeEnum>(fields[3]) : OutputPointModeEnum.Pulse,
                    Source = Enum.GetValues(typeof(OutputPointSourceEnum)).Cast<OutputPointSourceEnum>()
                        .Where(s => (sources & (int)s) != 0).ToList()
                });
            }
            return points;
        }

        /// <summary>
        /// The newest firmware file of each model in FirmwareFolder, with the address the driver
        /// serves it at below baseUrl.
        /// </summary>
        internal static Task<Dictionary<string, FirmwareFile>> GetFirmwareFiles(string baseUrl)
        {
            var files = new Dictionary<string, FirmwareFile>(StringComparer.OrdinalIgnoreCase);
            if (Directory.Exists(FirmwareFolder))
            {
                foreach (var path in Directory.GetFiles(FirmwareFolder))
                {
                    var parts = Path.GetFileNameWithoutExtension(path).Split('_');
                    if (parts.Length != 2 || !Version.TryParse(parts[1], out var version))
                        continue;
                    if (files.TryGetValue(parts[0], out var known) && Version.Parse(known.Version) >= version)
                        continue;
                    files[parts[0]] = new FirmwareFile
                    {
                        Url = new Uri(new Uri(string.IsNullOrEmpty(baseUrl) ? "http://localhost/" : baseUrl),
                            "engage/firmware/" + Path.GetFileName(path)).ToString(),
                        Version = parts[1]
                    };
                }
            }
            return Task.FromResult(files);
        }

        /// <summary>
        /// The version of the installed DNA Fusion: its data model's assembly.
        /// </summary>
        internal static Version InstalledDnaVersion()
        {
            return typeof(DnaFusionModel).Assembly.GetName().Version;
        }

        /// <summary>
        /// A new site key: 32 random bytes in Base64 (OoEncryption takes 32 key bytes).
        /// </summary>
        internal static string EngageKey()
        {
            var key = new byte[32];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(key);
            }
            return Convert.ToBase64String(key);
        }
    }
}
