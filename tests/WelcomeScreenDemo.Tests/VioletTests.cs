/*
 * Tests a background worker base class through a subclass whose process and complete overrides log
 * into the same list as its event handlers. One test expects each handler to run before its
 * override; the other expects start to throw while work is still running.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Violet.ComponentModel;
using Xunit;

namespace WelcomeScreenDemo.Tests
{
    public class VioletTests
    {
        /// <summary>
        /// Records its overrides' calls beside the handlers' and holds process() until released.
        /// </summary>
        private class RecordingWorker : SimpleBackgroundWorker
        {
            public readonly List<string> Calls = new List<string>();
            public readonly ManualResetEvent Release = new ManualResetEvent(false);
            public readonly ManualResetEvent Completed = new ManualResetEvent(false);

            public void Record(string call)
            {
                // Overrides and handlers may run on different threads, so adds are serialized on
                // the list itself.
                lock (this.Calls)
                {
                    this.Calls.Add(call);
                }
            }

            protected override void process()
            {
                this.Record("process");
                // Blocks the worker until a test sets Release; the 10-second timeout lets it
                // finish even if a test never does.
                this.Release.WaitOne(10000);
            }

            protected override void complete()
            {
                this.Record("complete");
                this.Completed.Set();
            }
        }

        [Fact]
        public void EventHandlersRunBeforeTheOverrides()
        {
            using (RecordingWorker worker = new RecordingWorker())
            {
                worker.WorkProcessEvent += () => worker.Record("WorkProcessEvent");
                worker.WorkCompletedEvent += () => worker.Record("WorkCompletedEvent");
                worker.Release.Set();
                worker.start();
                Assert.True(worker.Completed.WaitOne(10000));
                Assert.Equal(new[] { "WorkProcessEvent", "process", "WorkCompletedEvent", "complete" }, worker.Calls);
            }
        }

        [Fact]
        public void StartWhileBusyThrows()
        {
            using (RecordingWorker worker = new RecordingWorker())
            {
                worker.start();
                // process is still parked on Release here, so the worker is busy when start is
                // called again.
                Assert.Throws<InvalidOperationException>(() => worker.start());
                worker.Release.Set();
                Assert.True(worker.Completed.WaitOne(10000));
            }
        }
    }
}
