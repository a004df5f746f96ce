/*
 * Base of the Sdd views shown as pages of the SDD editor. Holds the window-update lock that views
 * set around a data change so the page is not redrawn half-way (IntPtr.Zero releases it). The lock
 * is a Windows function; elsewhere there is nothing to lock and the call answers false.
 */
using System;
using System.Runtime.InteropServices;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    public class SddPlugInViewBase : SddViewBase
    {
        public static bool LockWindowUpdate(IntPtr hWndLock)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return false;
            }
            return NativeLockWindowUpdate(hWndLock);
        }

        [DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
        private static extern bool NativeLockWindowUpdate(IntPtr hWndLock);
    }
}
