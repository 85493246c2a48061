namespace BioBridgeSDKLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface that callers may create with <c>new BioBridgeSDK()</c>: the compiler turns
    /// that into <c>new BioBridgeSDKClass()</c> through the CoClass attribute. It carries the Guid of
    /// _DBioBridgeSDK, whose members and the events of _DBioBridgeSDKEvents_Event it joins.
    /// </summary>
    [ComImport, Guid("76200F69-9D4D-4881-B79A-4994BDB3ED91"), CoClass(typeof(BioBridgeSDKClass))]
    public interface BioBridgeSDK : _DBioBridgeSDK, _DBioBridgeSDKEvents_Event
    {
    }
}
