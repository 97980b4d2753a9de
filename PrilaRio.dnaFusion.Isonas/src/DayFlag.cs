using System;

namespace PrilaRio.dnaFusion.Isonas.DNATimeZones
{
    /// <summary>
    /// Day bits of a time zone interval's mask.
    /// </summary>
    [Flags]
    public enum DayFlag : uint
    {
        Sunday = 0x01,
        Monday = 0x02,
        Tuesday = 0x04,
        Wednesday = 0x08,
        Thursday = 0x10,
        Friday = 0x20,
        Saturday = 0x40,
        Holiday = 0x80
    }
}
