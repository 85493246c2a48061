using System;
using System.Reflection;
using System.Runtime.InteropServices;
using BioBridgeSDKLib;
using Xunit;

// One simulated terminal a process: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Terminal
{
    /// <summary>A BioBridgeSDKClass connected over TCP/IP to the stand-in's terminal, its data cleared.</summary>
    public static BioBridgeSDKClass Connect()
    {
        var sdk = new BioBridgeSDKClass();
        Assert.Equal(0, sdk.Connect_TCPIP("", 1, "localhost", 4370, 0));
        Assert.Equal(0, sdk.ClearAllData());
        return sdk;
    }

    // The person at the terminal, played through the stand-in's own functions.
    [DllImport("ole32")] public static extern int standin_verify(string enrollNo, int verified, int verifyMode, int inOutMode, int workCode);
    [DllImport("ole32")] public static extern int standin_card(int cardNo);
    [DllImport("ole32")] public static extern int standin_alarm(int alarmType, int enrollNo, int verified);
    [DllImport("ole32")] public static extern int standin_door(int eventType);

    /// <summary>
    /// The event provider that ComEventInterface names, created with the COM object: the one step
    /// of the runtime that Mono does not take when a handler is added on the class.
    /// </summary>
    public static _DBioBridgeSDKEvents_Event Events(object sdk)
    {
        var attribute = (ComEventInterfaceAttribute)typeof(_DBioBridgeSDKEvents_Event).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
        return (_DBioBridgeSDKEvents_Event)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { sdk }, null);
    }
}
