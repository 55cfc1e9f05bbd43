namespace WelcomeScreenDemo.ViewModel
{
    /// <summary>
    /// Hands the views and the start-up worker the view models they share.
    /// </summary>
    public class ViewModelLocator
    {
        private static readonly MainViewModel _main = new MainViewModel();

        /// <summary>
        /// The one MainViewModel shared by every caller. It is made once, by the static field's
        /// initializer, so the worker's thread and the UI thread never get two.
        /// </summary>
        public static MainViewModel MainStatic
        {
            get { return _main; }
        }
    }
}
