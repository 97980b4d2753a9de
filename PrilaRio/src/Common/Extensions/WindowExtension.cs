/*
 * Lets a WPF Window save and restore its screen placement as a string, by handing WindowPlacement
 * the window's native handle, which is zero until that native window exists.
 */
using System.Windows;
using System.Windows.Interop;
using PrilaRio.Common.WindowPlacement;

namespace PrilaRio.Common.Extensions
{
    public static class WindowExtension
    {
        public static void SetPlacement(this Window window, string placementXml)
        {
            WindowPlacement.WindowPlacement.SetPlacement(new WindowInteropHelper(window).Handle, placementXml);
        }

        public static string GetPlacement(this Window window)
        {
            return WindowPlacement.WindowPlacement.GetPlacement(new WindowInteropHelper(window).Handle);
        }
    }
}
