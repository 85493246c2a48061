// A short console program that drives the terminal through the library.
// Usage: Example [host [port]]   (loopback and 4370 when none is given)
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using BioBridgeSDKLib;

static class Program
{
    static int Main(string[] args)
    {
        string host = args.Length > 0 ? args[0] : "localhost";
        int port = args.Length > 1 ? int.Parse(args[1]) : 4370;
        var sdk = new BioBridgeSDKClass();

        // Under Mono, `sdk.OnConnect += ...` does not reach the event provider as it does on
        // Windows, so do that one step of the runtime here: create the provider named by
        // ComEventInterface with the COM object, and add the handlers to it.
        var events = Events(sdk);
        events.OnConnect += () => Console.WriteLine("event: OnConnect");
        events.OnDisconnect += () => Console.WriteLine("event: OnDisconnect");

        Console.WriteLine("Connect_TCPIP({0}, {1}) = {2}", host, port, sdk.Connect_TCPIP("", 1, host, port, 0));
        string text = "";
        Console.WriteLine("GetSDKVersion = {0}: {1}", sdk.GetSDKVersion(ref text, 0), text);
        Console.WriteLine("GetFirmwareVersion = {0}: {1}", sdk.GetFirmwareVersion(ref text), text);
        Console.WriteLine("GetPlatform = {0}: {1}", sdk.GetPlatform(ref text), text);

        Console.WriteLine("SetUserInfo(1) = {0}", sdk.SetUserInfo(1, "Ann", "1234", 0, true));
        Console.WriteLine("SetCardNo = {0}, SetUserInfo(2) = {1}", sdk.SetCardNo("0042"), sdk.SetUserInfo(2, "Bob", "", 3, true));
        int size = 0, no = 0, privilege = 0;
        string name = "", password = "", card = "";
        bool enabled = false;
        Console.WriteLine("ReadAllUserInfo = {0}: {1} users", sdk.ReadAllUserInfo(ref size), size);
        while (sdk.GetAllUserInfo(ref no, ref name, ref password, ref privilege, ref enabled) == 0)
        {
            sdk.GetCardNo(ref card);
            Console.WriteLine("  user {0}: {1}, privilege {2}, enabled {3}, card '{4}'", no, name, privilege, enabled, card);
        }

        Console.WriteLine("Disconnect = {0}", sdk.Disconnect());
        ((IDisposable)events).Dispose();
        return 0;
    }

    static _DBioBridgeSDKEvents_Event Events(object sdk)
    {
        var attribute = (ComEventInterfaceAttribute)typeof(_DBioBridgeSDKEvents_Event).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
        return (_DBioBridgeSDKEvents_Event)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { sdk }, null);
    }
}
