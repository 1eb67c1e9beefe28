/*
 * Claims four hardware buttons as hot keys for one window through Windows CE's coredll.dll. For
 * each of Hardware1 to Hardware4, UnregisterFunc1 runs first with the Windows modifier and the key
 * code, then RegisterHotKey binds that same combination to hWnd. The hot key id is set to the key
 * code itself, so id 0xC1 stands for Hardware1.
 */
using System;
using System.Runtime.InteropServices;

namespace HardwareButtons
{
    public class RegisterHKeys
    {
        /// <summary>
        /// SetLastError lets a caller read the failure code with Marshal.GetLastWin32Error after a
        /// false return.
        /// </summary>
        [DllImport("coredll.dll", SetLastError = true)]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, KeyModifiers Modifiers, int key);

        [DllImport("coredll.dll")]
        static extern bool UnregisterFunc1(KeyModifiers modifiers, int keyID);

        public static void RegisterRecordKey(IntPtr hWnd)
        {
            UnregisterFunc1(KeyModifiers.Windows, Convert.ToInt32(KeysHardware.Hardware1));
            RegisterHotKey(hWnd, Convert.ToInt32(KeysHardware.Hardware1), KeyModifiers.Windows, Convert.ToInt32(KeysHardware.Hardware1));

            UnregisterFunc1(KeyModifiers.Windows, Convert.ToInt32(KeysHardware.Hardware2));
            RegisterHotKey(hWnd, Convert.ToInt32(KeysHardware.Hardware2), KeyModifiers.Windows, Convert.ToInt32(KeysHardware.Hardware2));

            UnregisterFunc1(KeyModifiers.Windows, Convert.ToInt32(KeysHardware.Hardware3));
            RegisterHotKey(hWnd, Convert.ToInt32(KeysHardware.Hardware3), KeyModifiers.Windows, Convert.ToInt32(KeysHardware.Hardware3));

            UnregisterFunc1(KeyModifiers.Windows, Convert.ToInt32(KeysHardware.Hardware4));
            RegisterHotKey(hWnd, Convert.ToInt32(KeysHardware.Hardware4), KeyModifiers.Windows, Convert.ToInt32(KeysHardware.Hardware4));
        }
    }

    /// <summary>
    /// Each value is a single bit, so modifiers combine with bitwise OR, for example Alt | Control
    /// gives 0x0003.
    /// </summary>
    public enum KeyModifiers
    {
        None = 0x0000,
        Alt = 0x0001,
        Control = 0x0002,
        Shift = 0x0004,
        Windows = 0x0008,
        Modkeyup = 0x1000
    }

    public enum KeysHardware
    {
        ENTER = 0x0D,
        LEFT = 0x4B,
        UP = 0x48,
        RIGHT = 0x4D,
        DOWN = 0x50,
        Hardware1 = 0xC1,
        Hardware2 = 0xC2,
        Hardware3 = 0xC3,
        Hardware4 = 0xC4,
        Hardware5 = 0xC5,
    }
}
