using System.Windows.Controls;
using Beltaro.OmniPOS.CashManagement.ViewModel;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.CashManagement.View
{
    /// <summary>
    /// The 3505 fiscal file's dates dialog, with its own view model: the first and last dates as
    /// typed (StartDateMostra, EndDateMostra, which its VerifyDates checks). No code of the point of
    /// sale opens it.
    /// </summary>
    public class FiscalFile3505View : DialogControl
    {
        public FiscalFile3505View()
        {
            DataContext = new FiscalFile3505ViewModel();
            Title = "Arquivo 3505";
            var fields = new StackPanel();
            foreach (var field in new[] { new[] { "Data inicial", "StartDateMostra" }, new[] { "Data final", "EndDateMostra" } })
            {
                fields.Children.Add(new TextBlock { Text = field[0] });
                var text = new TextBox { Name = field[1], MinWidth = 100 };
                text.SetBinding(TextBox.TextProperty, field[1]);
                fields.Children.Add(text);
            }
            SetFields(fields);
        }
    }
}
