using System.Windows.Controls;
using Beltaro.OmniPOS.VisualTools;
using Beltaro.OmniPOS.FiscalRegister.ViewModel;

namespace Beltaro.OmniPOS.FiscalRegister.View
{
    /// <summary>
    /// The sales file's dates dialog (menu option 06), with its own view model: the first and last
    /// dates as typed (StartDateMostra, EndDateMostra) and the file's layout (Fiscal5795, else
    /// 09/08); OK has the menu check the dates and write the file.
    /// </summary>
    public class FiscalSaleView : DialogControl
    {
        public FiscalSaleView()
        {
            DataContext = new FiscalSaleViewModel();
            Title = "Vendas do período";
            var fiscal5795 = new CheckBox { Content = "Convênio 57/95" };
            fiscal5795.SetBinding(System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty, "Fiscal5795");
            SetFields(DateField("Data inicial", "StartDateMostra"), DateField("Data final", "EndDateMostra"), fiscal5795);
        }

        /// <summary>A labelled text field bound to a date as typed (its view model parses it).</summary>
        internal static StackPanel DateField(string label, string path)
        {
            var text = new TextBox { Name = path, MinWidth = 100 };
            text.SetBinding(TextBox.TextProperty, path);
            var field = new StackPanel { Orientation = Orientation.Horizontal };
            field.Children.Add(new TextBlock { Text = label, MinWidth = 100 });
            field.Children.Add(text);
            return field;
        }
    }
}
