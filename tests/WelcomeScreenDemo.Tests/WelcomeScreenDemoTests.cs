using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using WelcomeScreenDemo.View.Default;
using WelcomeScreenDemo.ViewModel;
using Xunit;

// With parallel runs xunit installs a synchronization context of its own, to which BackgroundWorker
// would post its completion while the waiting tests hold that context's threads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelcomeScreenDemo.Tests
{
    public class WelcomeScreenDemoTests
    {
        /// <summary>
        /// The Start button's job: the worker publishes both stages to the shared view model, then completes.
        /// </summary>
        [Fact]
        public void StartupWorkerPublishesBothStagesThenCompletes()
        {
            List<string> seen = new List<string>();
            ManualResetEvent completed = new ManualResetEvent(false);
            PropertyChangedEventHandler published = (sender, e) =>
            {
                lock (seen)
                {
                    seen.Add(ViewModelLocator.MainStatic.Process);
                }
            };
            ViewModelLocator.MainStatic.PropertyChanged += published;
            using (InitializationBackgroundWorker worker = new InitializationBackgroundWorker())
            {
                worker.start();
                worker.WorkCompletedEvent += () =>
                {
                    lock (seen)
                    {
                        seen.Add("completed");
                    }
                    completed.Set();
                };
                Assert.True(completed.WaitOne(10000));
            }
            ViewModelLocator.MainStatic.PropertyChanged -= published;
            Assert.Equal(new[] { "正在进行第一阶段初始化", "正在进行第二阶段初始化", "completed" }, seen);
        }

        [Fact]
        public void ProcessNotifiesOnEveryAssignmentEvenOfTheSameValue()
        {
            MainViewModel model = new MainViewModel();
            int raised = 0;
            model.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == "Process")
                {
                    raised++;
                }
            };
            model.Process = "stage";
            model.Process = "stage";
            Assert.Equal(2, raised);
        }
    }
}
