using System.Windows.Controls;

namespace Beltaro.OmniPOS.Services.Monitor
{
    /// <summary>
    /// Interaction logic for SalesPanel.xaml
    /// </summary>
    public partial class SalesPanel : UserControl
    {
        /// <summary>
        /// Markup-only panel. The constructor only loads its XAML layout.
        /// </summary>
        public SalesPanel()
        {
            InitializeComponent();
        }
    }
}
