/*
 * Code-behind for a borderless settings window whose list rows each hold a TextBoxIdTerminal
 * editor. When an id is committed, by Enter or by leaving the box, it goes to
 * ConfigViewModel.TextBoxIdValidate only if it differs from OldValue, ignoring case and
 * surrounding spaces. A rejected id is reset to OldValue and the box is focused again. The Up,
 * Down and Enter keys move focus between rows of the enclosing ListView. Both handlers expect
 * DataContext to hold a ConfigViewModel.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;
using Beltaro.OmniPOS.Microterminal.Monitor.Views.Helpers;
using Beltaro.OmniPOS.Microterminal.Monitor;

namespace Beltaro.OmniPOS.Microterminal.Monitor
{    /// <summary>
    /// Lógica interna para ConfigView.xaml
    /// </summary>
    public partial class ConfigView : Window
    {
        public ConfigView()
        {
            InitializeComponent();
        }

        private void ButtonOk_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lets the window be dragged by holding the left button, since it has no standard title
        /// bar to drag.
        /// </summary>
        private void MoveWindow(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
                DragMove();
        }

        private void TextBoxIdTerminal_KeyUp(object sender, KeyEventArgs e)
        {
            if (new[] { Key.Down, Key.Up, Key.Return }.ToList().Contains(e.Key))
            {
                // Only Enter commits, and "ABC " against "abc" counts as unchanged, so validation
                // is skipped.
                if (e.Key == Key.Return && ((TextBoxIdTerminal)sender).Text.TrimStart().TrimEnd().ToLower() != ((TextBoxIdTerminal)sender).OldValue.TrimStart().TrimEnd().ToLower())
                {
                    if (!(this.DataContext as ConfigViewModel).TextBoxIdValidate(sender, e.Key))
                    {
                        ((TextBoxIdTerminal)sender).Text = ((TextBoxIdTerminal)sender).OldValue;
                        // The refocus is queued on the dispatcher so that it runs after the
                        // current focus change has finished.
                        this.Dispatcher.BeginInvoke(new ThreadStart(() => ((TextBoxIdTerminal)sender).Focus()));
                    }
                }

                // Walks up the visual tree to the nearest ancestor whose type is exactly ListView.
                DependencyObject parent = VisualTreeHelper.GetParent((TextBoxIdTerminal)sender);
                while (parent != null)
                {
                    if (parent.GetType() == typeof(ListView))
                        break;
                    parent = VisualTreeHelper.GetParent(parent);
                }

                (parent as ListView).Refresh();

                ListViewItem item = new ListViewItem();

                if (e.Key == Key.Up)
                {
                    // Moves by the list's SelectedIndex, not by the row that holds the sender;
                    // with no selection or at the first row the text is only selected.
                    if ((parent as ListView).SelectedIndex == -1 || (parent as ListView).SelectedIndex == 0)
                    {
                        ((TextBoxIdTerminal)sender).SelectAll();
                        return;
                    }
                    (parent as ListView).ScrollIntoView((parent as ListView).SelectedIndex - 1);
                    item = (parent as ListView).ItemContainerGenerator.ContainerFromIndex((parent as ListView).SelectedIndex - 1) as ListViewItem;
                }
                if (e.Key == Key.Down)
                {
                    // With 5 items, a SelectedIndex of 4 is the last row, so Down stays put.
                    if ((parent as ListView).SelectedIndex == -1 || (parent as ListView).SelectedIndex == (parent as ListView).Items.Count - 1)
                    {
                        ((TextBoxIdTerminal)sender).SelectAll();
                        return;
                    }
                    (parent as ListView).ScrollIntoView((parent as ListView).SelectedIndex + 1);
                    item = (parent as ListView).ItemContainerGenerator.ContainerFromIndex((parent as ListView).SelectedIndex + 1) as ListViewItem;
                }
                // Enter always jumps to the last row, e.g. index 4 of 5 items.
                if (e.Key == Key.Return)
                {
                    try
                    {
                        (parent as ListView).ScrollIntoView((parent as ListView).Items.Count - 1);
                        item = (parent as ListView).ItemContainerGenerator.ContainerFromIndex((parent as ListView).Items.Count - 1) as ListViewItem;
                    }
                    catch (Exception) { }
                }

                // The row is focused first and then its editor inside it, so typing continues in
                // the new row.
                if (item != null)
                {
                    item.Focus();
                    TextBoxIdTerminal child = item.FindChild<TextBoxIdTerminal>();
                    if (child != null)
                        child.Focus();
                }
            }
        }

        private void TextBoxIdTerminal_LostFocus(object sender, RoutedEventArgs e)
        {
            if (((TextBoxIdTerminal)sender).Text.TrimStart().TrimEnd().ToLower() != ((TextBoxIdTerminal)sender).OldValue.TrimStart().TrimEnd().ToLower())
            {
                // Passes a null key to tell this path apart from the Enter path.
                if (!(this.DataContext as ConfigViewModel).TextBoxIdValidate(sender, null))
                {
                    ((TextBoxIdTerminal)sender).Text = ((TextBoxIdTerminal)sender).OldValue;
                    this.Dispatcher.BeginInvoke(new ThreadStart(() => ((TextBoxIdTerminal)sender).Focus()));
                }
            }
        }
    }
}
