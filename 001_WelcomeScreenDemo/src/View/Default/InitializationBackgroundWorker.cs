/*
 * Runs a two-stage initialization and publishes each stage's status text through the locator's
 * MainStatic view model.
 */
using Violet.ComponentModel;
using WelcomeScreenDemo.ViewModel;
using System.Threading;

namespace WelcomeScreenDemo.View.Default
{
    /// <summary>
    ///  初始化进程线程
    /// </summary>
    public class InitializationBackgroundWorker : SimpleBackgroundWorker
    {
        protected override void process()
        {
            base.process();
            // Setting Process raises a property-changed notification, so bound views show each
            // stage while it blocks for one second.
            ViewModelLocator.MainStatic.Process = "正在进行第一阶段初始化";
            Thread.Sleep(1000);
            ViewModelLocator.MainStatic.Process = "正在进行第二阶段初始化";
            Thread.Sleep(1000);
        }

        protected override void complete()
        {
            base.complete();
        }

    }
}
