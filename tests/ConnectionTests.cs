/*
 * Checks connecting over TCP/IP, serial and USB, the connect and disconnect events, the answers
 * before any connection, the communication key and removing an event handler. Handlers are added
 * through Terminal.Events, which builds the event provider on the object itself.
 */
using System;
using System.Collections.Generic;
using BioBridgeSDKLib;
using Xunit;

public class ConnectionTests
{
    [Fact]
    public void BothWaysOfCreatingConnectOverEachTransportWithEvents()
    {
        var seen = new List<string>();
        // new BioBridgeSDK() on the coclass interface creates a BioBridgeSDKClass through its
        // CoClass attribute, so both passes drive the same class.
        foreach (_DBioBridgeSDK sdk in new _DBioBridgeSDK[] { new BioBridgeSDKClass(), new BioBridgeSDK() })
        {
            var events = Terminal.Events(sdk);
            events.OnConnect += () => seen.Add("connect");
            events.OnDisconnect += () => seen.Add("disconnect");
            Assert.Equal(0, sdk.Connect_TCPIP("", 1, "localhost", 4370, 0));
            Assert.Equal(0, sdk.Disconnect());
            Assert.Equal(0, sdk.Connect_COMM("", 1, 1, 115200, 0));
            Assert.Equal(0, sdk.Disconnect());
            Assert.Equal(0, sdk.Connect_USB("", 1, 0));
            Assert.Equal(1, sdk.IsTFT());
            Assert.Equal(0, sdk.RestartDevice());
            ((IDisposable)events).Dispose();
        }
        // Both passes add to the one list, so twelve entries are six a pass; the test counts on an
        // event from each of the three connects, the two disconnects and the restart.
        Assert.Equal(12, seen.Count);
        Assert.Equal(new[] { "connect", "disconnect" }, seen.GetRange(0, 2));
    }

    [Fact]
    public void DeviceMemberBeforeConnectAnswersNotConnected()
    {
        var sdk = new BioBridgeSDKClass();
        string firmware = "";
        Assert.Equal(-1, sdk.GetFirmwareVersion(ref firmware));
        Assert.Equal(-1, sdk.EnableDevice());
        Assert.Equal(-1, sdk.Disconnect());
    }

    [Fact]
    public void WrongCommKeyIsRefusedAndEmptyAddressIsInvalid()
    {
        var sdk = Terminal.Connect();
        // Key 7 is set on the connected terminal; the finally block puts 0 back because
        // Terminal.Connect connects with key 0 in every later test.
        Assert.Equal(0, sdk.SetDeviceCommKey(7));
        try
        {
            var other = new BioBridgeSDKClass();
            Assert.Equal(-4, other.Connect_TCPIP("", 1, "localhost", 4370, 0));
            Assert.Equal(-4, other.Connect_USB("", 1, 3));
            // Only the connection that passes the same key 7 succeeds; the empty address below
            // answers -3 even with the right key.
            Assert.Equal(0, other.Connect_COMM("", 1, 1, 9600, 7));
            Assert.Equal(-3, new BioBridgeSDKClass().Connect_TCPIP("", 1, "", 4370, 7));
        }
        finally
        {
            Assert.Equal(0, sdk.SetDeviceCommKey(0));
        }
    }

    [Fact]
    public void RemovedHandlerIsNoLongerCalled()
    {
        var sdk = new BioBridgeSDKClass();
        var events = Terminal.Events(sdk);
        int kept = 0, removed = 0;
        _DBioBridgeSDKEvents_OnConnectEventHandler gone = () => removed++;
        events.OnConnect += () => kept++;
        events.OnConnect += gone;
        // Each handler is advised with its own sink, so removing gone unadvises just that sink and
        // kept still runs once.
        events.OnConnect -= gone;
        Assert.Equal(0, sdk.Connect_TCPIP("", 1, "localhost", 4370, 0));
        Assert.Equal(1, kept);
        Assert.Equal(0, removed);
        ((IDisposable)events).Dispose();
    }
}
