using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Beltaro.OmniPOS.CashManagement.ViewModel;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.CashManagement.View
{
    /// <summary>
    /// The cash values' confirmation dialog, with its own view model: Sim and Cancelar leave the
    /// answer in its DialogReturn as they close it (the window is their parameter). No code of the
    /// point of sale opens it.
    /// </summary>
    public class CashValuesView : DialogControl
    {
        public CashValuesView()
        {
            DataContext = new CashValuesViewModel();
            Title = "Valores do caixa";
            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(8) };
            foreach (var button in new[] { new[] { "Sim", "YesCmd" }, new[] { "Cancelar", "CancelCmd" } })
            {
                var control = new System.Windows.Controls.Button { Content = button[0], MinWidth = 80, CommandParameter = this };
                control.SetBinding(ButtonBase.CommandProperty, button[1]);
                buttons.Children.Add(control);
            }
            Content = buttons;
        }
    }
}
