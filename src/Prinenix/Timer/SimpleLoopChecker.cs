/*
 * Drives an Action through the BasicTimer base: MainDeal waits through native NtDelayExecution and
 * then calls MainAction, while the public methods change Status, some also running MainDeal on the
 * caller's thread.
 */
using System;
using static MyFormUtil.MyWin32;

namespace Prinenix.Timer
{
    /// <summary>
    /// 简单循环器
    /// </summary>
    public sealed class SimpleLoopChecker : BasicTimer<Action>
    {
        #region Override
        protected override void MainDeal()
        {
#pragma warning disable CA1806 // 不检查未使用结果（PInvoke 非 Windows 不会成功，不必检查）
            NtDelayExecution(true, 100_000); //convert unit from 100ns to 10 ms
#pragma warning restore CA1806
            MainAction();
        }
        #endregion


        #region Method
        public void StartWithRunImmediately()
        {
            Status = Status.Created;


            // One wait-then-action pass runs synchronously, before Status becomes Started and
            // Thread starts.
            MainDeal();

            Status = Status.Started;

            Thread.Start();
        }

        public void Pause()
        {
            Status = Status.Paused;
        }

        public void Continue()
        {
            Status = Status.Started;
        }

        public void ContinueWithRunImmediately()
        {
            Status = Status.Started;
            // Runs one pass on the caller's thread right after resuming.
            MainDeal();
        }

        #endregion
    }
}
