using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>
    /// The message window, with its own view model: the message, and the three buttons its
    /// arguments show (their texts and visibility); each button's command (Ok, Cancel, Ignore)
    /// sets the answer and closes the window it is on (the button is its parameter).
    /// </summary>
    public class MessageWindowView : DialogControl
    {
        public MessageWindowView()
        {
            DataContext = new MessageWindowViewModel();
            var message = new TextBlock { TextWrapping = TextWrapping.Wrap, MaxWidth = 600 };
            message.SetBinding(TextBlock.TextProperty, "Message");
            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            foreach (var button in new[] { new[] { "Button1Text", "Ok", "OkYesAbortVisible" }, new[] { "Button2Text", "Cancel", "CancelNoRetryVisible" }, new[] { "Button3Text", "Ignore", "CancelIgnoreVisible" } })
            {
                var control = new System.Windows.Controls.Button { MinWidth = 80 };
                control.SetBinding(ContentProperty, button[0]);
                control.SetBinding(System.Windows.Controls.Button.CommandProperty, button[1]);
                control.CommandParameter = control;
                control.SetBinding(VisibilityProperty, new Binding(button[2]) { Converter = new BooleanToVisibilityConverter() });
                buttons.Children.Add(control);
            }
            var panel = new StackPanel { Margin = new Thickness(8) };
            panel.Children.Add(message);
            panel.Children.Add(buttons);
            Content = panel;
        }
    }
}
