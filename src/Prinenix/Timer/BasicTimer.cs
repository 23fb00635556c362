/*
 * Calls an abstract MainDeal over and over on a dedicated background thread, with Status deciding
 * each pass whether to run it, idle, or leave the loop. The thread is only created here; starting
 * it and moving Status between states go through the protected members.
 */
using System.Threading;

namespace Prinenix.Timer
{
    /// <summary>
    /// 计时器状态
    /// </summary>
    public enum Status
    {
        /// <summary>
        /// The state set by the constructor; the loop treats it like Paused.
        /// </summary>
        Created,
        Started,
        Paused,
        Stopped,
    }

    /// <summary>
    /// 基础计时器：在自己的后台线程上反复执行 MainDeal
    /// </summary>
    /// <typeparam name="T">主动作的委托类型</typeparam>
    public abstract class BasicTimer<T>
    {
        #region Property
        /// <summary>
        /// 主动作
        /// </summary>
        public T MainAction { get; set; }

        /// <summary>
        /// 当前状态
        /// </summary>
        public Status Status { get; protected set; }

        /// <summary>
        /// 循环线程
        /// </summary>
        protected Thread Thread { get; }
        #endregion

        protected BasicTimer()
        {
            Status = Status.Created;
            // A background thread does not keep the process alive once the foreground threads have
            // ended.
            Thread = new Thread(Loop) { IsBackground = true };
        }

        #region Method
        /// <summary>
        /// 循环：启动时执行，暂停时空等，停止时退出
        /// </summary>
        private void Loop()
        {
            while (Status != Status.Stopped)
            {
                if (Status == Status.Started)
                {
                    // While Started, MainDeal runs back to back with no pause, so any pacing must
                    // come from MainDeal itself.
                    MainDeal();
                }
                else
                {
                    // Created and Paused both end up here, checking the state again every 10 ms.
                    Thread.Sleep(10);
                }
            }
        }

        /// <summary>
        /// Runs on the loop thread, not on the thread that created the timer.
        /// </summary>
        protected abstract void MainDeal();
        #endregion
    }
}
