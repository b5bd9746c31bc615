using System.Windows.Controls;
using Beltaro.OmniPOS.FiscalRegister.ViewModel;

namespace Beltaro.OmniPOS.FiscalRegister.View
{
    /// <summary>The fiscal menu's page on its view model (FiscalMenuViewModel).</summary>
    public partial class FiscalMenuView : Page
    {
        public FiscalMenuView()
        {
            InitializeComponent();
            DataContext = new FiscalMenuViewModel();
        }
    }
}
