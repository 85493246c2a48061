/*
 * Checks that access-control settings written to a freshly cleared terminal read back unchanged,
 * and that unset ids or out-of-range values answer with error codes. Each test starts from
 * Terminal.Connect, which connects and clears all data, so an id the test has not written yet is
 * expected to answer -2. Settings with both a text form and a numeric SSR form are written through
 * one and read through the other.
 */
using BioBridgeSDKLib;
using Xunit;

public class AccessControlTests
{
    [Fact]
    public void TextTimezonesOfGroupsAndTimezoneIds()
    {
        var sdk = Terminal.Connect();
        string text = "";
        // Group 61 has not been written since Terminal.Connect cleared the data, so this read
        // fails with -2 before the set below.
        Assert.Equal(-2, sdk.GetGroupTimezone(61, ref text));
        Assert.Equal(0, sdk.SetGroupTimezone(61, "000100020003"));
        Assert.Equal(0, sdk.SetTimezoneInfo(62, "08001700080017000800170008001700080017000000000000000000"));
        Assert.Equal(0, sdk.GetGroupTimezone(61, ref text));
        Assert.Equal("000100020003", text);
        Assert.Equal(0, sdk.GetTimezoneInfo(62, ref text));
        Assert.Equal("08001700080017000800170008001700080017000000000000000000", text);
    }

    [Fact]
    public void UnlockGroupsInBothForms()
    {
        var sdk = Terminal.Connect();
        string text = "";
        int g1 = 0, g2 = 0, g3 = 0, g4 = 0, g5 = 0;
        Assert.Equal(0, sdk.SetUnlockGroup("12:3"));
        Assert.Equal(0, sdk.GetUnlockGroup(ref text));
        Assert.Equal("12:3", text);
        // The SSR form takes group 2's members as five separate numbers, with 0 in the unused
        // places, and returns them in the same order.
        Assert.Equal(0, sdk.SSR_SetUnLockGroup(2, 1, 2, 3, 0, 0));
        Assert.Equal(0, sdk.SSR_GetUnlockGroup(2, ref g1, ref g2, ref g3, ref g4, ref g5));
        Assert.Equal(new[] { 1, 2, 3, 0, 0 }, new[] { g1, g2, g3, g4, g5 });
        // Group 63 was never set, so the SSR read answers -2 even though group 2 was just written.
        Assert.Equal(-2, sdk.SSR_GetUnlockGroup(63, ref g1, ref g2, ref g3, ref g4, ref g5));
    }

    [Fact]
    public void GroupTimezonesWithHolidayFlagAndVerifyType()
    {
        var sdk = Terminal.Connect();
        int tz1 = 0, tz2 = 0, tz3 = 0, holiday = 0, type = 0;
        Assert.Equal(-2, sdk.SSR_GetGroupTimeZone(64, ref tz1, ref tz2, ref tz3, ref holiday, ref type));
        Assert.Equal(0, sdk.SSR_SetGroupTZ(3, 1, 2, 50, 1, 4));
        Assert.Equal(0, sdk.SSR_GetGroupTimeZone(3, ref tz1, ref tz2, ref tz3, ref holiday, ref type));
        Assert.Equal(new[] { 1, 2, 50, 1, 4 }, new[] { tz1, tz2, tz3, holiday, type });
    }

    [Fact]
    public void HolidaysInBothArgumentOrdersAreOneHolidayAndAreDeleted()
    {
        var sdk = Terminal.Connect();
        int beginMonth = 0, beginDay = 0, endMonth = 0, endDay = 0, tz = 0;
        // SSR_SetHoliday takes the timezone last while GetHolidayParam returns it first, so 7
        // moves from the end to the front of the expected array; SetHolidayParam and
        // SSR_GetHoliday below swap it the other way.
        Assert.Equal(0, sdk.SSR_SetHoliday(1, 12, 24, 12, 26, 7));
        Assert.Equal(0, sdk.GetHolidayParam(1, ref tz, ref beginMonth, ref beginDay, ref endMonth, ref endDay));
        Assert.Equal(new[] { 7, 12, 24, 12, 26 }, new[] { tz, beginMonth, beginDay, endMonth, endDay });
        Assert.Equal(0, sdk.SetHolidayParam(2, 5, 2, 29, 3, 1));
        Assert.Equal(0, sdk.SSR_GetHoliday(2, ref beginMonth, ref beginDay, ref endMonth, ref endDay, ref tz));
        Assert.Equal(new[] { 2, 29, 3, 1, 5 }, new[] { beginMonth, beginDay, endMonth, endDay, tz });
        Assert.Equal(0, sdk.DeleteHolidayParam(2));
        Assert.Equal(-2, sdk.SSR_GetHoliday(2, ref beginMonth, ref beginDay, ref endMonth, ref endDay, ref tz));
        // A second delete of the same id finds nothing and also answers -2.
        Assert.Equal(-2, sdk.DeleteHolidayParam(2));

        // Month 13, April 31 and day 0 are each refused with -3, and the read of id 3 below shows
        // none of them was stored.
        Assert.Equal(-3, sdk.SSR_SetHoliday(3, 13, 1, 13, 2, 1));
        Assert.Equal(-3, sdk.SetHolidayParam(3, 1, 4, 1, 4, 31));
        Assert.Equal(-3, sdk.SetHolidayParam(3, 1, 4, 0, 4, 1));
        Assert.Equal(-2, sdk.GetHolidayParam(3, ref tz, ref beginMonth, ref beginDay, ref endMonth, ref endDay));
    }

    [Fact]
    public void VerifyStylesOfGroupsAndWeekdaysAndHolidayFlagOfAGroup()
    {
        var sdk = Terminal.Connect();
        string timezone = "", style = "";
        int valid = 0;
        Assert.Equal(0, sdk.SetGroupTimezoneVerify(2, "0001", "FP&PW"));
        Assert.Equal(0, sdk.SetEveryWeekTimeZone(3, "0002", "CARD"));
        Assert.Equal(0, sdk.GetGroupTimezoneVerify(2, ref timezone, ref style));
        Assert.Equal(("0001", "FP&PW"), (timezone, style));
        Assert.Equal(0, sdk.GetEveryWeekTimeZone(3, ref timezone, ref style));
        Assert.Equal(("0002", "CARD"), (timezone, style));
        // Group 65 has no holiday flag yet, so -2; group 4 is then set to 1 and read back.
        Assert.Equal(-2, sdk.GetGroupHolidayValid(65, ref valid));
        Assert.Equal(0, sdk.SetGroupHolidayValid(4, 1));
        Assert.Equal(0, sdk.GetGroupHolidayValid(4, ref valid));
        Assert.Equal(1, valid);
    }
}
