using System.ComponentModel;
using System.Threading;

namespace GALDEVIOInternal
{
    /// <summary>
    /// A BackgroundWorker that can also be stopped at once. The DoWork handlers run on a thread of
    /// their own; StopImmediately asks them to cancel and ends the run straight away as
    /// cancelled, without waiting for them. Work that carries on after that is ignored: its result
    /// and errors are dropped.
    /// </summary>
    public class BackgroundWorkerEx : BackgroundWorker
    {
        private readonly ManualResetEvent stopRequested = new ManualResetEvent(false);

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            stopRequested.Reset();

            System.Exception workError = null;
            ManualResetEvent workDone = new ManualResetEvent(false);
            Thread workThread = new Thread(() =>
            {
                try
                {
                    base.OnDoWork(e);
                }
                catch (System.Exception ex)
                {
                    workError = ex;
                }
                finally
                {
                    workDone.Set();
                }
            });
            workThread.IsBackground = true;
            workThread.Start();

            if (WaitHandle.WaitAny(new WaitHandle[] { workDone, stopRequested }) == 1)
            {
                e.Cancel = true;
                return;
            }

            // Errors reach RunWorkerCompleted as they would from a plain BackgroundWorker.
            if (workError != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(workError).Throw();
            }
        }

        /// <summary>
        /// Requests cancellation (when the worker supports it) and ends the running work now; the
        /// run completes as cancelled.
        /// </summary>
        public void StopImmediately()
        {
            if (WorkerSupportsCancellation)
            {
                CancelAsync();
            }
            stopRequested.Set();
        }
    }
}
