using System;
using System.Linq;
using System.Windows.Controls;
using Beltaro.OmniPOS.VisualTools;
using Beltaro.OmniPOS.FiscalRegister.ViewModel;

namespace Beltaro.OmniPOS.FiscalRegister.View
{
    /// <summary>
    /// The register file's dates and products dialog (menu option 09), with its own view model:
    /// the dates as the sales file's dialog takes them and the products' SKU codes, one a line
    /// (SkuList); OK has the menu check the dates and write the file.
    /// </summary>
    public class FiscalRegisterView : DialogControl
    {
        public FiscalRegisterView()
        {
            var viewModel = new FiscalRegisterViewModel();
            DataContext = viewModel;
            Title = "Registros do PAF-ECF";
            var skus = new TextBox { AcceptsReturn = true, MinHeight = 100, MinWidth = 200 };
            skus.TextChanged += (sender, e) => viewModel.SkuList = skus.Text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(it => it.Trim()).ToList();
            SetFields(FiscalSaleView.DateField("Data inicial", "StartDateMostra"), FiscalSaleView.DateField("Data final", "EndDateMostra"), new TextBlock { Text = "Produtos (SKU)" }, skus);
        }
    }
}
