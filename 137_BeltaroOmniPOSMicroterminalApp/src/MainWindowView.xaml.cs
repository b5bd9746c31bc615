/*
 * Code-behind for the main window, which starts hidden, restores its saved position and saves its
 * placement when it closes. The constructor registers the window as the static
 * MainWindowViewModel.MainWindow, which MsgBox and OkCommand reach through. It also hooks the
 * lifecycle handlers, and each handler ends by forwarding to the matching MainWindowViewModel
 * method. Loaded reads WindowTop and WindowLeft from ConfigurationFile and Closed writes them
 * back, so position survives across runs.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Beltaro.OmniPOS.Microterminal.Engine;
using System.Windows.Controls.Primitives;

namespace Beltaro.OmniPOS.Microterminal.App
{
    public partial class MainWindowView : System.Windows.Window
    {
        public System.Windows.Forms.NotifyIcon NotifyIcon { get; set; }

        public MainWindowView()
        {
            {
               InitializeComponent();
                  
               MainWindowViewModel.MainWindow = this;

               EnvironmentBase.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;

               this.Loaded += MainWindowView_Loaded;
               this.Unloaded += MainWindowView_Unloaded;
               Closed += MainWindowView_Closed;

               // The zero-size Thumb cannot be seen but supplies DragDelta events. Re-raising each
               // window MouseDown on it starts a drag, and each delta moves the
               // TrayIconContextMenu popup by the distance the mouse moved.
               System.Windows.Controls.Primitives.Thumb mainThumb = new System.Windows.Controls.Primitives.Thumb() { Width = 0, Height = 0 };

               ContentCanvas.Children.Add(mainThumb);
               MouseDown += (sender, e) => { mainThumb.RaiseEvent(e); };
               mainThumb.DragDelta += (sender, e) =>
               {
                    Popup popup = (System.Windows.Controls.Primitives.Popup)this.FindName("TrayIconContextMenu");
                    popup.HorizontalOffset += e.HorizontalChange;
                    popup.VerticalOffset += e.VerticalChange;
               };
            }
        }

        private void MainWindowView_Loaded(object sender, EventArgs e)
        {
          {
               var screen = System.Windows.Forms.Screen.FromHandle(new System.Windows.Interop.WindowInteropHelper(this).Handle);
               screen.ToString();

               // The view model value only seeds the variable, because TryParse overwrites it,
               // with 0 when the text is not a number. An empty or absent setting, or a stored -1,
               // centers the window instead; e.g. working area height 1040 and window height 400
               // give Top (1040 - 400) / 2 = 320.
               double height = ((sender as MainWindowView).DataContext as MainWindowViewModel).WindowTop;
               var strHeight = ConfigurationFile.Get("WindowTop");
               double.TryParse(strHeight, out height);
               double height2 = String.IsNullOrEmpty(strHeight) ? -1 : height;
               if (height2 == -1)
                    height2 = (screen.WorkingArea.Height - (this.Height)) / 2;

               Top = height2;

               double width = ((sender as MainWindowView).DataContext as MainWindowViewModel).WindowLeft;
               var strWidth = ConfigurationFile.Get("WindowLeft");
               double.TryParse(strWidth, out width);
               double width2 = String.IsNullOrEmpty(strWidth) ? -1 : width;
               if (width2 == -1)
                    width2 = (screen.WorkingArea.Width - (this.Width)) / 2;

               Left = width2;

               // Define window always minimized on start.
               WindowState = WindowState.Minimized;
               Visibility = Visibility.Hidden;

               ((sender as MainWindowView).DataContext as MainWindowViewModel).MainWindowViewLoaded(sender);
          }
        }

        private void MainWindowView_Unloaded(object sender, EventArgs e)
        {
            (DataContext as MainWindowViewModel).MainWindowViewUnloaded(sender);
        }

        private void MainWindowView_Closed(object sender, EventArgs e)
        {
          {
               // The Top and Left saved here are what MainWindowView_Loaded reads back on the next
               // start; WindowState is stored as its integer value.
               ConfigurationFile.Set("WindowMinWidth", Width.ToString());
               ConfigurationFile.Set("WindowMinHeight", Height.ToString());
               ConfigurationFile.Set("WindowTop", Top.ToString());
               ConfigurationFile.Set("WindowLeft", Left.ToString());
               ConfigurationFile.Set("WindowState", ((int)WindowState).ToString());

               (DataContext as MainWindowViewModel).MainWindowViewClosed(sender);
          }
        }

        private void MoveWindow(object sender, MouseEventArgs e)
        {
            // DragMove requires the left button to be down, so the check keeps other buttons from
            // starting a move.
            if (e.LeftButton == MouseButtonState.Pressed)
                this.DragMove();
        }

        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            {
               Visibility = System.Windows.Visibility.Visible;

               Activate();
               // Close raises Closed, so MainWindowView_Closed saves the placement and notifies
               // the view model.
               Close();
            }
        }

    }
}
