using System;
using System.Windows;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Events.MainWindowViewModelEvents;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>
    /// The point of sale's main window in its plainest form: its view model, the window the
    /// dialogs open over (Current), and its Loaded and Unloaded handed to the view model
    /// (MainWindowViewModelEvents). Its content (the sale's page in a Frame) is the start's
    /// MainWindow.xaml.
    /// </summary>
    public class MainWindow : Window
    {
        private static MainWindow _Current;

        public MainWindow()
        {
            _Current = this;
            var viewModel = MainWindowViewModel.Current ?? new MainWindowViewModel();
            DataContext = viewModel;
            Loaded += (sender, e) => new LoadedEvent(viewModel).Execute(this);
            Unloaded += (sender, e) => new UnloadedEvent(viewModel).Execute(this);
        }

        /// <summary>The main window (dialogs take it as their owner).</summary>
        [Obsolete("Use Application.Current.MainWindow.")]
        public static MainWindow Current
        {
            get { return _Current; }
        }
    }
}
