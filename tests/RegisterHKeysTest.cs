/*
 * Tests that hardware keys 1 to 4 stay unavailable to other handles after RegisterRecordKey, while
 * key 5 stays free.
 */
using System;
using HardwareButtons;
using Xunit;

public class RegisterHKeysTest
{
    static bool Granted(IntPtr hWnd, KeysHardware key)
    {
        return RegisterHKeys.RegisterHotKey(hWnd, Convert.ToInt32(key), KeyModifiers.Windows, Convert.ToInt32(key));
    }

    [Fact]
    public void RecordKeysGoToTheLastWindow()
    {
        RegisterHKeys.RegisterRecordKey(1);
        for (var key = KeysHardware.Hardware1; key <= KeysHardware.Hardware4; key++)
            Assert.False(Granted(3, key));
        Assert.True(Granted(3, KeysHardware.Hardware5));

        // After moving to handle 2, the earlier handle 1 must not regain keys 1 to 4.
        RegisterHKeys.RegisterRecordKey(2);
        for (var key = KeysHardware.Hardware1; key <= KeysHardware.Hardware4; key++)
            Assert.False(Granted(1, key));
    }
}
