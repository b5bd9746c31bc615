using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;
using Beltaro.OmniPOS.FiscalRegister.ViewModel;

namespace Beltaro.OmniPOS.FiscalRegister.View
{
    /// <summary>
    /// The fiscal memory reading's parameters dialog (menu options 02 and 04), with its own view
    /// model: by dates (UseDateTime, the dates as the sales file's dialog takes them) or by
    /// counters (StartCounter, EndCounter), the whole memory where offered (UseAll, IsUseAll), the
    /// summary reading where complete/summary is offered (Summary, IsComplete) and to a file where
    /// offered (SendToFile, IsByFile); OK has the menu check them and read the memory.
    /// </summary>
    public class FiscalMemoryParameterView : DialogControl
    {
        public FiscalMemoryParameterView()
        {
            DataContext = new FiscalMemoryParameterViewModel();
            Title = "Memória fiscal";
            var visible = new BooleanToVisibilityConverter();
            var byDate = new CheckBox { Content = "Por data (senão por contador)" };
            byDate.SetBinding(ToggleButton.IsCheckedProperty, "UseDateTime");
            var useAll = new CheckBox { Content = "Toda a memória" };
            useAll.SetBinding(ToggleButton.IsCheckedProperty, "UseAll");
            useAll.SetBinding(VisibilityProperty, new Binding("IsUseAll") { Converter = visible });
            var summary = new CheckBox { Content = "Simplificada" };
            summary.SetBinding(ToggleButton.IsCheckedProperty, "Summary");
            summary.SetBinding(VisibilityProperty, new Binding("IsComplete") { Converter = visible });
            var toFile = new CheckBox { Content = "Gerar arquivo" };
            toFile.SetBinding(ToggleButton.IsCheckedProperty, "SendToFile");
            toFile.SetBinding(VisibilityProperty, new Binding("IsByFile") { Converter = visible });
            SetFields(byDate, FiscalSaleView.DateField("Data inicial", "StartDateMostra"), FiscalSaleView.DateField("Data final", "EndDateMostra"),
                FiscalSaleView.Field("Contador inicial", "StartCounter"), FiscalSaleView.Field("Contador final", "EndCounter"), useAll, summary, toFile);
        }
    }
}
