/*
 * Clicking start launches a background initialization worker, replaces this window with a welcome
 * window while it runs, and opens the main view once the worker raises its completion event. The
 * worker is held in a field so that closing the welcome window can dispose it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WelcomeScreenDemo.View.Default;
using WelcomeScreenDemo.ViewModel;
using System.Media;
using Violet.ComponentModel;

namespace WelcomeScreenDemo
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        private InitializationBackgroundWorker worker;
        private WelcomeView welcome;

        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 后台线程处理完毕显示主程序
        /// </summary>
        private void start()
        {
            // Runs as the worker's completion handler. Closing the welcome window afterwards
            // raises its Closed event, so the worker is disposed through welcome_Closed.
            MainView window = new MainView();
            window.Show();
            welcome.Close();
        }

        private void btn_start_Click(object sender, RoutedEventArgs e)
        {
            this.worker = new InitializationBackgroundWorker();
            this.worker.start();
            this.worker.WorkCompletedEvent += new SimpleBackgroundWorker.WorkCompletedHandler(start);
            welcome = new WelcomeView();
            welcome.Closed += new EventHandler(welcome_Closed);
            welcome.Show();
            this.Close();
        }

        void welcome_Closed(object sender, EventArgs e)
        {
            this.worker.Dispose();
        }
    }
}
