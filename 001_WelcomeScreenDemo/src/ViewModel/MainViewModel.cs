using GalaSoft.MvvmLight;

namespace WelcomeScreenDemo.ViewModel
{
    /// <summary>
    /// This class contains properties that a View can data bind to.
    /// <para>
    /// Use the <strong>mvvminpc</strong> snippet to add bindable properties to this ViewModel.
    /// </para>
    /// <para>
    /// You can also use Blend to data bind with the tool's support.
    /// </para>
    /// <para>
    /// See http://www.galasoft.ch/mvvm/getstarted
    /// </para>
    /// </summary>
    public class MainViewModel : ViewModelBase
    {
        private string _process;

        /// <summary>
        /// Start-up status text for binding. The setter raises PropertyChanged on every assignment,
        /// even an unchanged value, so bound views refresh each time.
        /// </summary>
        public string Process
        {
            get { return _process; }
            set
            {
                _process = value;
                RaisePropertyChanged("Process");
            }
        }

    }
}
