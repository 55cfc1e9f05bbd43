/*
 * Runs one job on a background thread through a BackgroundWorker. start() queues the job, and the
 * DoWork handler then calls WorkProcessEvent subscribers and the overridable process(). When the
 * job ends, WorkCompletedEvent subscribers are called, then complete(). Both hooks run in each
 * phase, events first.
 */
using System;
using System.ComponentModel;

namespace Violet.ComponentModel
{
    public class SimpleBackgroundWorker : IDisposable
    {
        private BackgroundWorker mWorker = null;

        public delegate void WorkCompletedHandler();
        public delegate void WorkProcessHandler();

        public event WorkCompletedHandler WorkCompletedEvent = null;
        public event WorkProcessHandler WorkProcessEvent = null;

        public SimpleBackgroundWorker()
        {
            mWorker = new BackgroundWorker();
            mWorker.DoWork += new DoWorkEventHandler(worker_DoWork);
            mWorker.WorkerReportsProgress = true;
            mWorker.WorkerSupportsCancellation = true;
            mWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
        }

        public void start()
        {
            // RunWorkerAsync throws InvalidOperationException while a run is still busy, so call
            // start again only after completion.
            mWorker.RunWorkerAsync();
        }
        public void Dispose()
        {
            mWorker.Dispose();
        }
        protected virtual void process()
        {

        }
        protected virtual void complete()
        {

        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (WorkProcessEvent != null)
            {
                WorkProcessEvent();
            }
            process();
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (WorkCompletedEvent != null)
            {
                WorkCompletedEvent();
            }
            // This runs even when process threw, because the completion arguments are not checked.
            complete();
        }
    }
}
