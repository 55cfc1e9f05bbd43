/*
 * Welcome window shown during initialization; closing it when the main view opens disposes the
 * worker.
 */
using System.Windows;
using System.Windows.Controls;

namespace WelcomeScreenDemo.View.Default
{
    /// <summary>
    /// WelcomeView.xaml 的交互逻辑
    /// </summary>
    public partial class WelcomeView : Window
    {
        public WelcomeView()
        {
            InitializeComponent();
        }
    }
}
