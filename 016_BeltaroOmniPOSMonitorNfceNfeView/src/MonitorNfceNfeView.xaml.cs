using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Beltaro.OmniPOS.MonitorNfceNfe.View
{
    /// <summary>
    /// The NFC-e/NF-e monitor's window on its view model (034's, handed by whoever opens it): its
    /// Loaded, the list's selection and a field taking the focus go to the view model's event
    /// commands of those names (MonitorNfceNfeWindowLoadedEvt with the window,
    /// ListViewNfsSelectionChangedEvt, MonitorNfceNfeSelectOnEntryEvt with the field).
    /// </summary>
    public partial class MonitorNfceNfeView
    {
        #region Constructor

        public MonitorNfceNfeView()
        {
            // Builds the XAML tree; named controls like chkToday stay null before this.
            InitializeComponent();
            Loaded += (sender, e) => Execute("MonitorNfceNfeWindowLoadedEvt", this);
            AddHandler(GotFocusEvent, new RoutedEventHandler((sender, e) => Execute("MonitorNfceNfeSelectOnEntryEvt", e.OriginalSource)));
        }

        #endregion

        private void ListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Execute("ListViewNfsSelectionChangedEvt", sender);
        }

        // The view model's event command of that name (034 is built on this part, so its type is not named here).
        private void Execute(string command, object parameter)
        {
            (DataContext.GetPropertyValue(command) as ICommand)?.Execute(parameter);
        }
    }
}
