using System.Collections.Concurrent;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace HunterLibrary.Util
{
    public partial class ProcessUtil
    {
        // 存储进程信息
        private static ConcurrentDictionary<string, int> processIds = new ConcurrentDictionary<string, int>();

        // 检查进程是否正在运行
        public static bool IsProcessRunning(string processName, string arguments)
        {
            // Processes are tracked by their argument string, so the same arguments never start a
            // second copy while one is running.
            if (processIds.TryGetValue(arguments, out int processId))
            {
                // A stored id that no longer belongs to a running process leaves process null.
                Process process = null;
                try
                {
                    process = Process.GetProcessById(processId);
                }
                catch (ArgumentException)
                {
                }

                using (process)
                {
                    if (process != null && !process.HasExited)
                    {
                        // 如果进程存在且未退出，激活已有窗口
                        BringToFront(process);
                        return true;
                    }
                }
            }

            return false;
        }

        // 启动一个新进程（如果存在则重用）
        public static int StartProcess(string processName, string processPath, string arguments)
        {
            if (!IsProcessRunning(processName, arguments))
            {
                // 创建并启动新进程
                ProcessStartInfo processInfo = new ProcessStartInfo
                {
                    FileName = processPath,
                    Arguments = arguments,
                };
                Process process = Process.Start(processInfo);

                // 监听进程退出事件，清理资源
                process.EnableRaisingEvents = true;  // 启用进程退出事件
                // Removing the entry on exit lets the same arguments start a fresh process later.
                process.Exited += (sender, e) =>
                {
                    processIds.TryRemove(arguments, out _);
                };

                // Recorded after the exit handler is attached; a process that exits instantly may
                // leave a stale entry, which IsProcessRunning then treats as not running.
                processIds[arguments] = process.Id;

                return process.Id;
            }
            else
            {
                // Returns -1 if the entry was removed between the check and this read.
                return processIds.GetValueOrDefault(arguments, -1);
            }
        }

        // 使用 Win32 API 激活窗口
        [DllImport("User32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
    }
}
