/*
 * Message subclass adding integer Site and UniqueKey plus a FirmwareFile string.
 */
using PrilaRio.Message;

namespace Command
{
    public class UploadFirmware : Message
    {
        public int Site { get; set; }
        public int UniqueKey { get; set; }
        public string FirmwareFile { get; set; }
    }
}
