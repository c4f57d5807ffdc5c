using System.Diagnostics;

namespace HunterLibrary.Util
{
    public partial class ProcessUtil
    {
        // 激活已运行进程的主窗口
        private static void BringToFront(Process process)
        {
            SetForegroundWindow(process.MainWindowHandle);
        }
    }
}
