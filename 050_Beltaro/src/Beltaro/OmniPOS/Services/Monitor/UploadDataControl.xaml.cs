using System.Windows.Controls;

namespace Beltaro.OmniPOS.Services.Monitor
{
    /// <summary>
    /// Interaction logic for UploadDataControl.xaml
    /// </summary>
    public partial class UploadDataControl : UserControl
    {
        /// <summary>
        /// Markup-only control. The constructor only loads its XAML layout.
        /// </summary>
        public UploadDataControl()
        {
            InitializeComponent();
        }
    }

}
