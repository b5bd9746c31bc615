using System.Windows.Controls;

namespace Beltaro.OmniPOS.MonitorNfceNfe.View
{
    /// <summary>
    /// Interaction logic for MonitorNfceNfeView.xaml
    /// </summary>
    public partial class MonitorNfceNfeView
    {
        #region Constructor

        public MonitorNfceNfeView()
        {
            // Builds the XAML tree; named controls like chkToday stay null before this.
            InitializeComponent();
        }

        #endregion
    }
}
