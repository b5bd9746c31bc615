using System;
using System.Windows;
using Beltaro.OmniPOS.Base.ViewModel;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>
    /// The point of sale's main window in its plainest form: its view model and the window the
    /// dialogs open over (Current).
    /// </summary>
    public class MainWindow : Window
    {
        private static MainWindow _Current;

        public MainWindow()
        {
            _Current = this;
            DataContext = MainWindowViewModel.Current ?? new MainWindowViewModel();
        }

        /// <summary>The main window (dialogs take it as their owner).</summary>
        [Obsolete("Use Application.Current.MainWindow.")]
        public static MainWindow Current
        {
            get { return _Current; }
        }
    }
}
