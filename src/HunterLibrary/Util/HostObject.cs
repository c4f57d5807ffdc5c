using System.Runtime.InteropServices;

namespace HunterLibrary.Util
{
    /// <summary>
    /// Object that a task page's scripts can reach as chrome.webview.hostObjects.hostObject;
    /// WebView2 needs it COM-visible.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class HostObject
    {
    }
}
