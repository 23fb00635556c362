/*
 * Wraps three native calls: a thread delay through NtDelayExecution, and registering and releasing
 * system-wide hotkeys through user32.
 */
using System;
using System.Runtime.InteropServices;

namespace MyFormUtil
{
    /// <summary>
    /// Win32 接口
    /// </summary>
    internal static class MyWin32
    {
        #region ntdll
        /// <summary>
        /// The raw import takes the interval by reference; only the public overload below is
        /// exposed, and it builds that argument.
        /// </summary>
        [DllImport("ntdll.dll", EntryPoint = "NtDelayExecution")]
        private static extern int NtDelayExecution([MarshalAs(UnmanagedType.U1)] bool Alertable, ref long DelayInterval);

        /// <summary>
        /// 等待指定时长
        /// </summary>
        /// <param name="Alertable">等待可否被 APC 打断</param>
        /// <param name="HundredsOfNs">时长（单位 100ns）</param>
        public static int NtDelayExecution(bool Alertable, long HundredsOfNs)
        {
            // 系统调用以负数表示相对时间
            long interval = -HundredsOfNs;
            // Example: 10000 units of 100 ns (1 ms) is passed as -10000.
            return NtDelayExecution(Alertable, ref interval);
        }
        #endregion

        #region user32
        /// <summary>
        /// SetLastError lets the caller read Marshal.GetLastWin32Error when this returns false, for
        /// instance when the combination is already held elsewhere.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "RegisterHotKey", SetLastError = true)]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

        /// <summary>
        /// The id and window must match the pair used when registering, or nothing is released.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "UnregisterHotKey", SetLastError = true)]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);
        #endregion
    }
}
