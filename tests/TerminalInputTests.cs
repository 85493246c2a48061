/*
 * Exercises a terminal from Terminal.Connect by feeding it input through the Terminal.standin_
 * calls and checking that three outputs agree: events raised on the object from Terminal.Events,
 * general-log and error-card records read back through the sdk, and photo files. Tests that watch
 * events attach their handlers before any input, so every raised event is counted, and dispose the
 * event object before asserting. Return codes follow one pattern here: 0 for success, -2 when
 * nothing is found or left, -3 for an out-of-range argument and -4 while the terminal is disabled.
 * The exact record counts asserted rely on each test's terminal holding no earlier users or
 * records.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using BioBridgeSDKLib;
using Xunit;

public class TerminalInputTests
{
    [Fact]
    public void VerifiedUserRecordIsReadBothWaysAndMatchesItsEvents()
    {
        var sdk = Terminal.Connect();
        var events = Terminal.Events(sdk);
        int fingers = 0;
        var seen = new List<int[]>();
        string eventNo = null;
        events.OnFinger += () => fingers++;
        // The handler keeps the event's arguments in delegate order, starting with the invalid
        // flag and state, so the comparison with the log record below can match them position by
        // position.
        events.OnAttTransactionEx += (e, invalid, state, m, y, mo, d, h, mi, s, w) => { eventNo = e; seen.Add(new[] { invalid, state, m, y, mo, d, h, mi, s, w }); };
        Assert.Equal(0, sdk.SetUserInfo(5, "Ann", "", 0, true));
        // Verifying user 5 with 1, 1, 2, 7 should yield one log record whose mode, inOut and work
        // read back as 1, 2 and 7.
        Assert.Equal(0, Terminal.standin_verify("5", 1, 1, 2, 7));
        ((IDisposable)events).Dispose();
        // One verification raises OnFinger once and passes the user id to OnAttTransactionEx as
        // the text "5".
        Assert.Equal((1, "5"), (fingers, eventNo));

        int size = 0, no = 0, year = 0, month = 0, day = 0, hour = 0, minute = 0, second = 0, mode = 0, inOut = 0, work = 0;
        // ReadGeneralLog loads the records before GetGeneralLog can walk them; size 1 shows the
        // single verification made a single record.
        Assert.Equal(0, sdk.ReadGeneralLog(ref size));
        Assert.Equal(1, size);
        Assert.Equal(0, sdk.GetGeneralLog(ref no, ref year, ref month, ref day, ref hour, ref minute, ref second, ref mode, ref inOut, ref work));
        Assert.Equal(5, no);
        // The event's state sits where the log has inOut, so inOut is second in the expected
        // array; the leading 0 is the invalid flag for an enabled user.
        Assert.Equal(seen[0], new[] { 0, inOut, mode, year, month, day, hour, minute, second, work });
        Assert.Equal(new[] { 1, 2, 7 }, new[] { mode, inOut, work });
        // With the only record already taken, a further read returns -2.
        Assert.Equal(-2, sdk.GetGeneralLog(ref no, ref year, ref month, ref day, ref hour, ref minute, ref second, ref mode, ref inOut, ref work));

        string text = "";
        // Calling ReadGeneralLog again starts the walk over, so SSR_GetGeneralLog returns the same
        // record with the user id as a string.
        Assert.Equal(0, sdk.ReadGeneralLog(ref size));
        Assert.Equal(0, sdk.SSR_GetGeneralLog(ref text, ref year, ref month, ref day, ref hour, ref minute, ref second, ref mode, ref inOut, ref work));
        Assert.Equal("5", text);
        // After DeleteGeneralLog a fresh load reports zero records.
        Assert.Equal(0, sdk.DeleteGeneralLog());
        Assert.Equal(0, sdk.ReadGeneralLog(ref size));
        Assert.Equal(0, size);
    }

    [Fact]
    public void SetLastCountSkipsRecordsAlreadyTaken()
    {
        var sdk = Terminal.Connect();
        Assert.Equal(0, sdk.SetUserInfo(1, "Ann", "", 0, true));
        Assert.Equal(0, sdk.SetUserInfo(2, "Bob", "", 0, true));
        // These return codes are not checked; only the two resulting records matter.
        Terminal.standin_verify("1", 1, 1, 0, 0);
        Terminal.standin_verify("2", 1, 1, 0, 0);
        int size = 0, no = 0, x = 0;
        // With SetLastCount(1) the load skips the first record, so of the two verifications only
        // user 2's is left: size 1 and no 2.
        Assert.Equal(0, sdk.SetLastCount(1));
        try
        {
            Assert.Equal(0, sdk.ReadGeneralLog(ref size));
            // x takes every field the test does not check.
            Assert.Equal(0, sdk.GetGeneralLog(ref no, ref x, ref x, ref x, ref x, ref x, ref x, ref x, ref x, ref x));
            Assert.Equal((1, 2), (size, no));
        }
        finally
        {
            // Resetting to 0 in finally keeps the skip from affecting later loads even if an
            // assert fails.
            sdk.SetLastCount(0);
        }
    }

    [Fact]
    public void CardsVerifyTheirHolderAndUnknownCardsBecomeErrorCards()
    {
        var sdk = Terminal.Connect();
        // SetCardNo comes before SetUserInfo so that card 42 is stored with user 3.
        Assert.Equal(0, sdk.SetCardNo("42"));
        Assert.Equal(0, sdk.SetUserInfo(3, "Cy", "", 0, true));
        Assert.Equal(0, Terminal.standin_card(42));
        // Card 777 matches no user: the call returns -2 and the card is kept as an error card.
        Assert.Equal(-2, Terminal.standin_card(777));
        int card = 0, size = 0;
        string stamp = "";
        Assert.Equal(0, sdk.ReadErrorCard());
        Assert.Equal(0, sdk.GetErrorCardData(ref card, ref stamp));
        Assert.Equal(777, card);
        // The stamp must parse as a local time within one minute of now.
        Assert.Equal(DateTime.Now, DateTime.Parse(stamp), TimeSpan.FromMinutes(1));
        Assert.Equal(-2, sdk.GetErrorCardData(ref card, ref stamp));
        // Only the matched card 42 adds a general-log record; the unknown card does not.
        Assert.Equal(0, sdk.ReadGeneralLog(ref size));
        Assert.Equal(1, size);
        // After ClearErrorCard a reload finds no error cards.
        Assert.Equal(0, sdk.ClearErrorCard());
        Assert.Equal(0, sdk.ReadErrorCard());
        Assert.Equal(-2, sdk.GetErrorCardData(ref card, ref stamp));
    }

    [Fact]
    public void DisabledUsersFailAndPhotosAreWrittenWithTheirNames()
    {
        var sdk = Terminal.Connect();
        Assert.Equal(0, sdk.SetUserInfo(1, "Ann", "", 0, true));
        Assert.Equal(0, sdk.SetUserInfo(2, "Bob", "", 0, false));
        int invalid = -1, size = -1;
        var events = Terminal.Events(sdk);
        events.OnAttTransactionEx += (no, isInValid, state, mode, y, mo, d, h, mi, s, work) => invalid = isInValid;
        // A disabled user still gets 0 back, but the event carries isInValid 1 and no log record
        // is written.
        Assert.Equal(0, Terminal.standin_verify("2", 1, 1, 0, 0));
        Assert.Equal(1, invalid);
        Assert.Equal(0, sdk.ReadGeneralLog(ref size));
        Assert.Equal(0, size);
        Assert.Equal(0, Terminal.standin_verify("1", 1, 1, 0, 0));
        ((IDisposable)events).Dispose();
        Assert.Equal(0, invalid);

        // A new folder per run keeps the returned names limited to this test's photos.
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()), names = "";
        Directory.CreateDirectory(folder);
        Assert.Equal(0, sdk.GetSuccessPhotos(folder, ref names));
        // Each name is fourteen digits, a dash, the user id and .jpg, relative to the folder: user
        // 1 appears as a success, user 2 as a failure.
        Assert.Matches(@"^\d{14}-1\.jpg$", names);
        Assert.True(File.Exists(Path.Combine(folder, names)));
        Assert.Equal(0, sdk.GetFailPhotos(folder, ref names));
        Assert.Matches(@"^\d{14}-2\.jpg$", names);
        Directory.Delete(folder, true);
    }

    [Fact]
    public void StatusCountsFollowTheState()
    {
        var sdk = Terminal.Connect();
        Assert.Equal(0, sdk.SetUserInfo(1, "Ann", "", 3, true));
        Assert.Equal(0, sdk.SetUserInfo(2, "Bob", "", 0, true));
        Assert.Equal(0, sdk.SetUserTemplate(1, 0, "T"));
        Assert.Equal(0, sdk.SetUserFace("2", "F"));
        Terminal.standin_verify("2", 1, 1, 0, 0);
        Terminal.standin_card(9);
        // Status ids 1 to 6 fill counts[0] to counts[5].
        var counts = new int[6];
        for (int id = 1; id <= 6; id++)
            Assert.Equal(0, sdk.GetDeviceStatus(id, ref counts[id - 1]));
        // The values line up with two users, one user with privilege 3, one template, one face,
        // one log record from user 2 and one error card from the unmatched card 9.
        Assert.Equal(new[] { 2, 1, 1, 1, 1, 1 }, counts);
        // Status id 7 is past the supported range and gives -3.
        Assert.Equal(-3, sdk.GetDeviceStatus(7, ref counts[0]));
    }

    [Fact]
    public void DoorAndAlarmRaiseTheirEvents()
    {
        var sdk = Terminal.Connect();
        var events = Terminal.Events(sdk);
        var doors = new List<int>();
        string alarm = null;
        events.OnDoor += type => doors.Add(type);
        events.OnAlarm += (type, no, verified) => alarm = $"{type} {no} {verified}";
        // UnlockDoor raises OnDoor with type 1, ahead of the 4 sent next, giving the expected list
        // 1, 4.
        Assert.Equal(0, sdk.UnlockDoor(5));
        Assert.Equal(0, Terminal.standin_door(4));
        Assert.Equal(0, Terminal.standin_alarm(3, 8, 1));
        ((IDisposable)events).Dispose();
        Assert.Equal(new[] { 1, 4 }, doors);
        Assert.Equal("3 8 1", alarm);
        Assert.Equal(0, sdk.TurnOffAlarm());
        // Once the alarm is off, a second TurnOffAlarm has nothing to turn off and returns -2.
        Assert.Equal(-2, sdk.TurnOffAlarm());
    }

    [Fact]
    public void DisabledTerminalRefusesInputUntilEnabledOrItsTimePasses()
    {
        var sdk = Terminal.Connect();
        Assert.Equal(0, sdk.SetUserInfo(1, "Ann", "", 0, true));
        int fingers = 0, size = -1;
        var events = Terminal.Events(sdk);
        events.OnFinger += () => fingers++;
        try
        {
            Assert.Equal(0, sdk.DisableDevice());
            // While disabled, verifications and door input return -4 and raise no OnFinger.
            Assert.Equal(-4, Terminal.standin_verify("1", 1, 1, 0, 0));
            Assert.Equal(-4, Terminal.standin_door(1));
            Assert.Equal(0, fingers);
            Assert.Equal(0, sdk.EnableDevice());
            Assert.Equal(0, Terminal.standin_verify("1", 1, 1, 0, 0));
            // DisableDeviceWithTimeout(1) refuses input for about one second.
            Assert.Equal(0, sdk.DisableDeviceWithTimeout(1));
            Assert.Equal(-4, Terminal.standin_card(1));
            // Sleeping 1100 ms, just past the one-second timeout, lets the next verification
            // through.
            Thread.Sleep(1100);
            Assert.Equal(0, Terminal.standin_verify("1", 1, 1, 0, 0));
        }
        finally
        {
            // Re-enabling in finally leaves the terminal usable even if an assert fails.
            sdk.EnableDevice();
            ((IDisposable)events).Dispose();
        }
        // Only the two accepted verifications raise OnFinger and write log records.
        Assert.Equal(2, fingers);
        Assert.Equal(0, sdk.ReadGeneralLog(ref size));
        Assert.Equal(2, size);
    }
}
