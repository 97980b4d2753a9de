/*
 * Sequential-layout structure mirroring the native window placement record: flags, show command,
 * minimized and maximized points, and normal bounds.
 */
using System;
using System.Runtime.InteropServices;

namespace PrilaRio.Common.WindowPlacement
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct WINDOWPLACEMENT
    {
        public int length;
        public int flags;
        public int showCmd;
        public POINT minPosition;
        public POINT maxPosition;
        public RECT normalPosition;
    }
}
