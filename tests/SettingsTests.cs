/*
 * Checks terminal settings that are set and read back: the clock, device info and network values,
 * host name lookup, the power schedule, short messages and work codes. Most tests start from
 * Terminal.Connect, which clears the terminal's data; one connects over USB to see the model and
 * number given there come back as system options. Out-of-range values are expected to answer -3,
 * and ids never set or already deleted -2.
 */
using System;
using BioBridgeSDKLib;
using Xunit;

public class SettingsTests
{
    [Fact]
    public void ClockIsSetReadBackAndReturnedToLocalTime()
    {
        var sdk = Terminal.Connect();
        int year = 0, month = 0, day = 0, hour = 0, minute = 0, second = 0;
        try
        {
            // February 29 of 2024 is a real date, while month 13 and February 30, 2023 below are
            // refused with -3.
            Assert.Equal(0, sdk.SetDeviceTime(2024, 2, 29, 23, 59, 0));
            Assert.Equal(0, sdk.GetDeviceTime(ref year, ref month, ref day, ref hour, ref minute, ref second));
            // The read-back may differ by up to five seconds, as the clock runs on between set and
            // get.
            Assert.Equal(new DateTime(2024, 2, 29, 23, 59, 0), new DateTime(year, month, day, hour, minute, second), TimeSpan.FromSeconds(5));
            Assert.Equal(-3, sdk.SetDeviceTime(2024, 13, 1, 0, 0, 0));
            Assert.Equal(-3, sdk.SetDeviceTime(2023, 2, 30, 0, 0, 0));
        }
        finally
        {
            // The finally block returns the clock to local time even if an assert fails, so later
            // tests do not find it left at the test date.
            Assert.Equal(0, sdk.SetDeviceTimeLocal());
        }
        Assert.Equal(0, sdk.GetDeviceTime(ref year, ref month, ref day, ref hour, ref minute, ref second));
        Assert.Equal(DateTime.Now, new DateTime(year, month, day, hour, minute, second), TimeSpan.FromSeconds(5));
    }

    [Fact]
    public void DeviceInfoAndNetworkSettingsAreReadBackAlsoThroughGetSysOption()
    {
        var sdk = new BioBridgeSDKClass();
        // The model TA100 and number 3 passed here are read back below as the DeviceModel and
        // DeviceNo options.
        Assert.Equal(0, sdk.Connect_USB("TA100", 3, 0));
        int value = 0;
        string text = "";
        // Info index 1 has not been set yet, so it answers -2, as does an unknown option name.
        Assert.Equal(-2, sdk.GetDeviceInfo(1, ref value));
        Assert.Equal(-2, sdk.GetSysOption("NoSuchOption", ref text));
        Assert.Equal(0, sdk.SetDeviceInfo(1, 42));
        Assert.Equal(0, sdk.GetDeviceInfo(1, ref value));
        Assert.Equal(42, value);

        Assert.Equal(0, sdk.SetSubnetMask("255.255.255.0"));
        Assert.Equal(0, sdk.SetGateway("gateway.test"));
        Assert.Equal(0, sdk.SetDeviceID("7"));
        Assert.Equal(0, sdk.SetAntipassback("1"));
        Assert.Equal(0, sdk.SetAdminCardNumber(123));
        Assert.Equal(0, sdk.GetSubnetMask(ref text));
        Assert.Equal("255.255.255.0", text);
        Assert.Equal(0, sdk.GetAntipassback(ref text));
        Assert.Equal("1", text);
        Assert.Equal(0, sdk.GetAdminCardNumber(ref value));
        Assert.Equal(123, value);
        // Values set through their own setters are also returned by GetSysOption under these
        // option names.
        foreach (var (option, expected) in new[] { ("Gateway", "gateway.test"), ("DeviceID", "7"), ("DeviceModel", "TA100"), ("DeviceNo", "3") })
        {
            Assert.Equal(0, sdk.GetSysOption(option, ref text));
            Assert.Equal(expected, text);
        }
        // Only GetDeviceID's return code is checked; the text it sets is overwritten by GetGateway
        // next.
        Assert.Equal(0, sdk.GetDeviceID(ref text));
        Assert.Equal(0, sdk.GetGateway(ref text));
        Assert.Equal("gateway.test", text);
    }

    [Fact]
    public void HostNamesAreResolvedLocally()
    {
        var sdk = new BioBridgeSDKClass();
        string ip = "";
        Assert.Equal(0, sdk.GetHostIp("", "localhost", ref ip));
        Assert.StartsWith("127.", ip);
        // An empty name is refused with -3, while a name that does not resolve answers -2.
        Assert.Equal(-3, sdk.GetHostIp("", "", ref ip));
        Assert.Equal(-2, sdk.GetHostIp("", "no-such-host.invalid", ref ip));
    }

    [Fact]
    public void PowerScheduleIsKeptAndChecked()
    {
        var sdk = Terminal.Connect();
        int hour = 0, minute = 0;
        Assert.Equal(0, sdk.SetSleep(22, 30));
        Assert.Equal(0, sdk.SetPowerOff(23, 0));
        Assert.Equal(0, sdk.SetPowerOn(6, 45));
        Assert.Equal(0, sdk.GetSleep(ref hour, ref minute));
        Assert.Equal((22, 30), (hour, minute));
        Assert.Equal(0, sdk.GetPowerOff(ref hour, ref minute));
        Assert.Equal((23, 0), (hour, minute));
        Assert.Equal(0, sdk.GetPowerOn(ref hour, ref minute));
        Assert.Equal((6, 45), (hour, minute));
        // Hour 24 and minute 60 are each one past the last accepted value and are refused with -3.
        Assert.Equal(-3, sdk.SetSleep(24, 0));
        Assert.Equal(-3, sdk.SetPowerOn(6, 60));
    }

    [Fact]
    public void ShortMessagesAreSetLinkedToUsersUnlinkedAndDeleted()
    {
        var sdk = Terminal.Connect();
        Assert.Equal(0, sdk.SetUserInfo(1, "Ann", "", 0, true));
        Assert.Equal(0, sdk.SetSMS(5, 254, 60, "2024-01-01 08:00", "Welcome"));
        int tag = 0, minutes = 0;
        string start = "", content = "";
        Assert.Equal(0, sdk.GetSMS(5, ref tag, ref minutes, ref start, ref content));
        Assert.Equal((254, 60, "2024-01-01 08:00", "Welcome"), (tag, minutes, start, content));
        // Message 6 was never set and user 2 never created, so both links answer -2.
        Assert.Equal(-2, sdk.SetUserSMS(1, 6));
        Assert.Equal(-2, sdk.SSR_SetUserSMS("2", 5));
        Assert.Equal(0, sdk.SetUserSMS(1, 5));
        // The link made through SetUserSMS is removed through SSR_DeleteUserSMS, so both forms
        // name the same link and the delete after it finds nothing.
        Assert.Equal(0, sdk.SSR_DeleteUserSMS("1", 5));
        Assert.Equal(-2, sdk.DeleteUserSMS(1, 5));
        Assert.Equal(0, sdk.SSR_SetUserSMS("1", 5));
        // Deleting message 5 also removes its link to user 1, so DeleteUserSMS then answers -2.
        Assert.Equal(0, sdk.DeleteSMS(5));
        Assert.Equal(-2, sdk.DeleteUserSMS(1, 5));
        Assert.Equal(-2, sdk.GetSMS(5, ref tag, ref minutes, ref start, ref content));
        Assert.Equal(0, sdk.ClearSMS());
        Assert.Equal(0, sdk.ClearUserSMS());
    }

    [Fact]
    public void WorkCodesAreSetReadDeletedAndCleared()
    {
        var sdk = Terminal.Connect();
        string description = "";
        Assert.Equal(0, sdk.SSR_SetWorkCode(1, "Overtime"));
        Assert.Equal(0, sdk.SSR_SetWorkCode(2, "Meeting"));
        Assert.Equal(0, sdk.SSR_GetWorkCode(1, ref description));
        Assert.Equal("Overtime", description);
        Assert.Equal(0, sdk.SSR_DeleteWorkCode(1));
        // Code 2 is left until ClearWorkCode removes it, so deleting it afterwards answers -2.
        Assert.Equal(-2, sdk.SSR_GetWorkCode(1, ref description));
        Assert.Equal(0, sdk.SSR_ClearWorkCode());
        Assert.Equal(-2, sdk.SSR_DeleteWorkCode(2));
    }
}
