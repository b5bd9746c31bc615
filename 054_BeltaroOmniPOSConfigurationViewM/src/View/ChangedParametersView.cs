using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.Configuration.ViewModel;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Configuration.View
{
    /// <summary>
    /// The changed parameters' window, with its own view model: the parameters (ParameterList) with
    /// their current and new values; No leaves it refusing and Close accepting (their commands set
    /// its DialogResult, the window is their parameter).
    /// </summary>
    public class ChangedParametersView : DialogControl
    {
        public ChangedParametersView()
        {
            DataContext = new ChangedParametersViewModel();
            Title = "Parâmetros alterados";
            var columns = new GridView();
            columns.Columns.Add(new GridViewColumn { Header = "Parâmetro", DisplayMemberBinding = new Binding("ParameterName") });
            columns.Columns.Add(new GridViewColumn { Header = "Valor atual", DisplayMemberBinding = new Binding("CurrentValue") });
            columns.Columns.Add(new GridViewColumn { Header = "Novo valor", DisplayMemberBinding = new Binding("NewValue") });
            var parameters = new ListView { View = columns, MinHeight = 150 };
            parameters.SetBinding(ItemsControl.ItemsSourceProperty, "ParameterList");
            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            foreach (var button in new[] { new[] { "Não", "No" }, new[] { "Fechar", "Close" } })
            {
                var control = new System.Windows.Controls.Button { Content = button[0], MinWidth = 80, CommandParameter = this };
                control.SetBinding(System.Windows.Controls.Button.CommandProperty, button[1]);
                buttons.Children.Add(control);
            }
            var panel = new StackPanel { Margin = new Thickness(8) };
            panel.Children.Add(parameters);
            panel.Children.Add(buttons);
            Content = panel;
        }
    }
}
