/*
 * Main application window, shown after initialization completes; its constructor only loads the
 * XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace WelcomeScreenDemo.View.Default
{
    /// <summary>
    /// MainView.xaml 的交互逻辑
    /// </summary>
    public partial class MainView : Window
    {
        public MainView()
        {
            InitializeComponent();
        }
    }
}
