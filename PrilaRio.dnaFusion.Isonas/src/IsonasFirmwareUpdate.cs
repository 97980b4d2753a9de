/*
 * Loads an Isonas firmware file as an array of text lines and works out the firmware type from the
 * file extension. The type then drives IsCoprocessor, which decides whether the image targets a
 * coprocessor. The type is set to None when the extension is unknown or the file has no lines. The
 * parameterless constructor gives an empty update of type None with no records.
 */
using System;
using System.IO;
using System.Linq;

namespace PrilaRio.dnaFusion.Isonas
{
    internal class IsonasFirmwareUpdate
    {
        public IsonasFirmwareType FirmwareType;
        public string[] SRecords;

        /// <summary>
        /// True for the PIC, BLE, RD4, WLX and NXP64 variants; the ColdFire types and None give
        /// false.
        /// </summary>
        public bool IsCoprocessor =>
            FirmwareType == IsonasFirmwareType.BleRC04 ||
            FirmwareType == IsonasFirmwareType.Rd4RC04 ||
            FirmwareType == IsonasFirmwareType.WlxRC04 ||
            FirmwareType == IsonasFirmwareType.Nxp64RC03 ||
            FirmwareType == IsonasFirmwareType.Nxp64PicRC03 ||
            FirmwareType == IsonasFirmwareType.PicIPBR ||
            FirmwareType == IsonasFirmwareType.PidcIPBRV2 ||
            FirmwareType == IsonasFirmwareType.PicRC03;

        public IsonasFirmwareUpdate(string dirName, string fileName)
        {
            // Both parts are needed. The name must be at least five characters, which fits a
            // one-character stem plus an extension such as "a.bx1". Otherwise nothing is set, and
            // SRecords stays null.
            if (!string.IsNullOrEmpty(dirName) && fileName is {Length: >= 5})
            {
                var fileAndPath = Path.Combine(dirName, fileName);
                var fileExtension = Path.GetExtension(fileAndPath);
                // Lower-casing makes the match case-insensitive, so ".BX1" maps like ".bx1". A
                // name with no extension yields an empty string and falls to None.
                switch (fileExtension.ToLower())
                {
                    case ".bx1":
                        FirmwareType = IsonasFirmwareType.ColdFireIPBR;
                        break;
                    case ".bf1":
                        FirmwareType = IsonasFirmwareType.PicIPBR;
                        break;
                    case ".bx2":
                        FirmwareType = IsonasFirmwareType.ColdFireIPBRV2;
                        break;
                    case ".bf2":
                        FirmwareType = IsonasFirmwareType.PidcIPBRV2;
                        break;
                    case ".cf3":
                        FirmwareType = IsonasFirmwareType.ColdFireRC03;
                        break;
                    case ".pc3":
                        FirmwareType = IsonasFirmwareType.PicRC03;
                        break;
                    case ".sx3" :
                        FirmwareType = IsonasFirmwareType.Nxp64RC03;
                        break;
                    case ".pf3" :
                        FirmwareType = IsonasFirmwareType.Nxp64PicRC03;
                        break;
                    case ".wl4":
                        FirmwareType = IsonasFirmwareType.WlxRC04;
                        break;
                    case ".rd4":
                        FirmwareType = IsonasFirmwareType.Rd4RC04;
                        break;
                    case ".bl4":
                        FirmwareType = IsonasFirmwareType.BleRC04;
                        break;
                    case ".cf4":
                        FirmwareType = IsonasFirmwareType.ColdFireRC04;
                        break;
                    default:
                        FirmwareType = IsonasFirmwareType.None;
                        break;
                }

                try
                {
                    // Each line of the file becomes one entry, in file order.
                    SRecords = File.ReadAllLines((fileAndPath));
                    // An empty file overrides whatever type the extension gave, so no update is
                    // attempted with zero records.
                    if (SRecords == null || !SRecords.Any())
                    {
                        FirmwareType = IsonasFirmwareType.None;
                    }
                }
                catch (Exception ex)
                {
                    // If reading fails, the exception is only logged. SRecords stays null and
                    // FirmwareType keeps the value chosen from the extension.
                    Log.WriteException("Exception caught while opening firmware file", ex);
                }
            }
        }

        /// <summary>
        /// Gives a placeholder update with type None and null SRecords.
        /// </summary>
        public IsonasFirmwareUpdate()
        {
            FirmwareType = IsonasFirmwareType.None;
        }
    }
}
