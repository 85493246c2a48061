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
        events.OnAttTransactionEx += (enrollNo, isInValid, attState, verifyMode, year, month, day, hour, minute, second, workCode) =>
            Console.WriteLine("event: OnAttTransactionEx {0}, invalid {1}, {2:D4}-{3:D2}-{4:D2} {5:D2}:{6:D2}:{7:D2}", enrollNo, isInValid, year, month, day, hour, minute, second);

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

        // User 1 verifies at the terminal (the stand-in plays that person), then read the records.
        Console.WriteLine("standin_verify(1) = {0}", standin_verify("1", 1, 1, 0, 0));
        int count = 0, y = 0, mo = 0, d = 0, h = 0, mi = 0, s = 0, mode = 0, inOut = 0, work = 0;
        Console.WriteLine("ReadGeneralLog = {0}: {1} records", sdk.ReadGeneralLog(ref count), count);
        while (sdk.GetGeneralLog(ref no, ref y, ref mo, ref d, ref h, ref mi, ref s, ref mode, ref inOut, ref work) == 0)
            Console.WriteLine("  record: user {0} at {1:D4}-{2:D2}-{3:D2} {4:D2}:{5:D2}:{6:D2}, verify mode {7}, in/out {8}, work code {9}", no, y, mo, d, h, mi, s, mode, inOut, work);

        Console.WriteLine("Disconnect = {0}", sdk.Disconnect());
        ((IDisposable)events).Dispose();
        return 0;
    }

    /// <summary>The stand-in's own function that plays a person verifying at the terminal.</summary>
    [DllImport("ole32")]
    static extern int standin_verify(string enrollNo, int verified, int verifyMode, int inOutMode, int workCode);

    static _DBioBridgeSDKEvents_Event Events(object sdk)
    {
        var attribute = (ComEventInterfaceAttribute)typeof(_DBioBridgeSDKEvents_Event).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
        return (_DBioBridgeSDKEvents_Event)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { sdk }, null);
    }
}
