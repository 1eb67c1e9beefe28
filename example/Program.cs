/*
 * Calls RegisterRecordKey for one handle, then prints whether a second handle could register each
 * hardware key from Hardware1 to Hardware5.
 */
using System;
using HardwareButtons;

IntPtr window = 1;
RegisterHKeys.RegisterRecordKey(window);
for (var key = KeysHardware.Hardware1; key <= KeysHardware.Hardware5; key++)
{
    bool free = RegisterHKeys.RegisterHotKey(window + 1, Convert.ToInt32(key), KeyModifiers.Windows, Convert.ToInt32(key));
    Console.WriteLine(key + (free ? ": free" : ": held by the window"));
}
