using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Beltaro.OmniPOS.VisualTools
{
    /// <summary>
    /// The window of the point of sale's dialogs (the views name it as their root). Its close
    /// button may be turned off; CloseDialog closes it through the view model's commands. OK
    /// confirms it (DialogResult true), with the text of the field typed in, and Cancel leaves it
    /// (DialogResult false), below the fields a view lays on it with SetFields.
    /// </summary>
    public class DialogControl : Window
    {
        public DialogControl()
        {
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
        }

        /// <summary>Whether the dialog's close button may close it.</summary>
        public bool IsCloseButtonEnabled { get; set; } = true;

        /// <summary>The dialog's buttons: only Cancel, or both OK and Cancel (the default).</summary>
        public bool OnlyCancelButton { get; set; }
        public bool BothButton { get; set; } = true;

        /// <summary>Closes the dialog; ignoreCloseButton closes it even while its close button is off.</summary>
        public void CloseDialog(bool ignoreCloseButton = false)
        {
            if (!ignoreCloseButton && !IsCloseButtonEnabled)
                return;
            Close();
        }

        /// <summary>The dialog's content: its fields, one under the other, above its OK and Cancel buttons.</summary>
        protected void SetFields(params UIElement[] fields)
        {
            var panel = new StackPanel { Margin = new Thickness(8) };
            foreach (var field in fields)
                panel.Children.Add(field);

            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            var ok = new System.Windows.Controls.Button { Content = "OK", IsDefault = true, MinWidth = 80 };
            ok.Click += (sender, e) =>
            {
                // Enter presses OK without leaving the field typed in: its text reaches the view model first.
                (Keyboard.FocusedElement as TextBox)?.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
                DialogResult = true;
            };
            var cancel = new System.Windows.Controls.Button { Content = "Cancelar", MinWidth = 80 };
            cancel.Click += (sender, e) => { if (IsCloseButtonEnabled) DialogResult = false; };
            if (BothButton && !OnlyCancelButton)
                buttons.Children.Add(ok);
            buttons.Children.Add(cancel);
            panel.Children.Add(buttons);
            Content = panel;
        }
    }
}
