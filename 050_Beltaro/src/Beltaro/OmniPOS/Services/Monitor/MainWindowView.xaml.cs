using Beltaro.OmniPOS.Services.Monitor.Classes;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Runtime.InteropServices;
using System.Windows.Interop;
using System.Windows.Media;
using SQLiteApp;
using System;
using System.Text.RegularExpressions;
using Resources;
using System.Windows.Media.Animation;
using Beltaro.OmniPOS.Services.Monitor.ViewModels.MainWindow;

namespace Beltaro.OmniPOS.Services.Monitor
{
    public partial class MainWindowView : MainWindowClass
    {
        /// <summary>
        /// Extra device-independent pixels added to the border thickness for corner hit zones only;
        /// edges use the thickness alone.
        /// </summary>
        protected double looseness = 8d;

        public MainWindowView()
        {
            InitializeComponent();
            MainWindowViewModel.MainWindow = this;
            EnvironmentBase.CurrentDirectory = System.AppDomain.CurrentDomain.BaseDirectory;

            this.Loaded += MainWindowView_Loaded;
            this.Unloaded += MainWindowView_Unloaded;
            this.Closed += MainWindowView_Closed;
        }

        #region MouseMove
        void MainWindowView_SourceInitialized(object sender, EventArgs e)
        {
            // ResizeWindow sends messages through this handle, so it must be set before any resize
            // starts.
            hwndSource = PresentationSource.FromVisual((Visual)sender) as HwndSource;
        }

        protected void ResetCursor(object sender, MouseEventArgs e)
        {
            // Leaves the resize cursor in place while a drag is still in progress.
            if (Mouse.LeftButton != MouseButtonState.Pressed)
                Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Each value is SC_SIZE (0xF000, 61440) plus a WMSZ edge code from 1 to 8, e.g. Left =
        /// 61440 + 1 = 61441; sent with WM_SYSCOMMAND it starts a native resize from that edge.
        /// </summary>
        private enum ResizeDirection
        {
            Left = 61441,
            Right = 61442,
            Top = 61443,
            TopLeft = 61444,
            TopRight = 61445,
            Bottom = 61446,
            BottomLeft = 61447,
            BottomRight = 61448,
        }

        private const int WM_SYSCOMMAND = 274;// 0x112
        private HwndSource hwndSource;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        private void ResizeWindow(ResizeDirection direction)
        {
            // SendMessage waits while Windows runs its modal sizing loop, so the size saved below
            // is the one after the mouse is released.
            SendMessage(hwndSource.Handle, WM_SYSCOMMAND, (IntPtr)(int)direction, IntPtr.Zero);

            ConfigurationFile.Set("WindowWidth", this.Width.ToString());
            ConfigurationFile.Set("WindowHeight", this.Height.ToString());
        }

        /// <summary>
        /// Corners are tested before edges so their wider zones (border thickness plus looseness)
        /// win where they overlap an edge. Positions are relative to the window but compared with
        /// the border's size, so this must be attached to a Border spanning the whole window. With
        /// thickness 4 and width 400, x 388 to 400 and y 0 to 12 selects top right.
        /// </summary>
        private void Resize(object sender, MouseButtonEventArgs e)
        {
            Border border = sender as Border;
            Double x = e.GetPosition(this).X;
            Double y = e.GetPosition(this).Y;

            //Top Right
            if (x <= border.ActualWidth)
                if (x >= (border.ActualWidth - (border.BorderThickness.Left + looseness)) && y >= 0)
                    if (y <= (border.BorderThickness.Top + looseness))
                    {
                        Cursor = Cursors.SizeNESW;
                        ResizeWindow(ResizeDirection.TopRight);
                        return;
                    }

            //Bottom Right
            if (x <= border.ActualWidth)
                if (x >= (border.ActualWidth - (border.BorderThickness.Left + looseness)) && y <= border.ActualHeight)
                    if (y >= (border.ActualHeight - (border.BorderThickness.Bottom + looseness)))
                    {
                        Cursor = Cursors.SizeNWSE;
                        ResizeWindow(ResizeDirection.BottomRight);
                        return;
                    }


            //Bottom Left
            if (x >= 0)
                if (x <= border.BorderThickness.Left + looseness && y <= border.ActualHeight)
                    if (y >= (border.ActualHeight - (border.BorderThickness.Bottom + looseness)))
                    {
                        Cursor = Cursors.SizeNESW;
                        ResizeWindow(ResizeDirection.BottomLeft);
                        return;
                    }

            //Top Left
            if (x >= 0)
                if (x <= border.BorderThickness.Left + looseness && y >= 0)
                    if (y <= (border.BorderThickness.Left + looseness))
                    {
                        Cursor = Cursors.SizeNWSE;
                        ResizeWindow(ResizeDirection.TopLeft);
                        return;
                    }

            // Left
            if (x >= 0)
                if (x <= border.BorderThickness.Left)
                {
                    Cursor = Cursors.SizeWE;
                    ResizeWindow(ResizeDirection.Left);
                    return;
                }

            // Right
            if (x <= border.ActualWidth)
                if (x >= border.ActualWidth - border.BorderThickness.Left)
                {
                    Cursor = Cursors.SizeWE;
                    ResizeWindow(ResizeDirection.Right);
                    return;
                }

            // Top
            if (y >= 0)
                if (y <= border.BorderThickness.Top)
                {
                    Cursor = Cursors.SizeNS;
                    ResizeWindow(ResizeDirection.Top);
                    return;
                }

            // Bottom
            if (y <= border.ActualHeight)
                if (y >= border.ActualHeight - border.BorderThickness.Bottom)
                {
                    Cursor = Cursors.SizeNS;
                    ResizeWindow(ResizeDirection.Bottom);
                    return;
                }

            ResetCursor(sender, e);
        }
        /// <summary>
        /// Follows the zone order of Resize to pick the hover cursor without starting a resize.
        /// </summary>
        private void DisplayResizeCursor(object sender, MouseEventArgs e)
        {
            Border border = sender as Border;
            Double x = e.GetPosition(this).X;
            Double y = e.GetPosition(this).Y;

            //Top Right
            if (x <= border.ActualWidth)
                if (x >= (border.ActualWidth - (border.BorderThickness.Left + looseness)) && y >= 0)
                    if (y <= (border.BorderThickness.Top + looseness))
                    {
                        Cursor = Cursors.SizeNESW;
                        return;
                    }

            //Bottom Right
            if (x <= border.ActualWidth)
                if (x >= (border.ActualWidth - (border.BorderThickness.Left + looseness)) && y <= border.ActualHeight)
                    if (y >= (border.ActualHeight - (border.BorderThickness.Bottom + looseness)))
                    {
                        Cursor = Cursors.SizeNWSE;
                        return;
                    }


            //Bottom Left
            if (x >= 0)
                if (x <= border.BorderThickness.Left + looseness && y <= border.ActualHeight)
                    if (y >= (border.ActualHeight - (border.BorderThickness.Bottom + looseness)))
                    {
                        Cursor = Cursors.SizeNESW;
                        return;
                    }

            //Top Left
            if (x >= 0)
                if (x <= border.BorderThickness.Left && y >= 0)
                    if (y <= (border.BorderThickness.Left + looseness))
                    {
                        Cursor = Cursors.SizeNWSE;
                        return;
                    }

            // Left
            if (x >= 0)
                if (x <= (border.BorderThickness.Left))
                {
                    Cursor = Cursors.SizeWE;
                    return;
                }

            // Right
            if (x <= border.ActualWidth)
                if (x >= (border.ActualWidth - border.BorderThickness.Left))
                {
                    Cursor = Cursors.SizeWE;
                    return;
                }

            // Top
            if (y >= 0)
                if (y <= (border.BorderThickness.Left))
                {
                    Cursor = Cursors.SizeNS;
                    return;
                }

            // Bottom
            if (y <= border.ActualHeight)
                if (y >= (border.ActualHeight - border.BorderThickness.Bottom))
                {
                    Cursor = Cursors.SizeNS;

                    return;
                }

            ResetCursor(sender, e);
        }

        private void MoveWindow(object sender, MouseEventArgs e)
        {
            // DragMove throws unless the left button is down.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                // DragMove returns only after the button is released, so the position saved below
                // is final.
                this.DragMove();

                ConfigurationFile.Set("WindowTop", Top.ToString());
                ConfigurationFile.Set("WindowLeft", Left.ToString());
                // Stored as the enum's integer: Normal 0, Minimized 1, Maximized 2.
                ConfigurationFile.Set("WindowState", ((int)WindowState).ToString());
            }
        }

        #endregion

        private void MainWindowView_Loaded(object sender, EventArgs e)
        {
            // Calculando centro da janela na Tela
            System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.FromHandle(new WindowInteropHelper(this).Handle);
            string screenText = screen.ToString();

            // The first laid-out size becomes the minimum, so smaller saved sizes are raised to it
            // and the window cannot be resized below it.
            this.MinWidth = this.ActualWidth;
            this.MinHeight = this.ActualHeight;

            double windowWidth = this.MinWidth;
            // TryParse writes 0 when the key is missing or unparsable, replacing the MinWidth
            // default; the comparison below raises 0 back to MinWidth.
            double.TryParse(ConfigurationFile.Get("WindowWidth"), out windowWidth);
            this.Width = windowWidth < this.MinWidth ? this.MinWidth : windowWidth;

            double windowHeight = this.MinHeight;
            double.TryParse(ConfigurationFile.Get("WindowHeight"), out windowHeight);
            this.Height = windowHeight < this.MinHeight ? this.MinHeight : windowHeight;

            double windowTop = ((this.DataContext as MainWindowViewModel).WindowTop);
            string windowTopString = ConfigurationFile.Get("WindowTop");
            double.TryParse(windowTopString, out windowTop);
            // windowWidth now holds the top position. An empty key gives -1, which centres the
            // window vertically, e.g. (1040 - 600) / 2 = 220; a non-empty unparsable value gives
            // 0. A stored -1 is also treated as missing.
            windowWidth = string.IsNullOrEmpty(windowTopString) ? -1d : windowTop;

            if (windowWidth == -1)
            {
                windowWidth = (screen.WorkingArea.Height - this.Height) / 2;
            }

            Top = windowWidth;

            double windowLeft = ((this.DataContext as MainWindowViewModel).WindowLeft);
            string windowLeftString = ConfigurationFile.Get("WindowLeft");
            double.TryParse(windowLeftString, out windowLeft);
            // windowHeight now holds the left position, with the same rules as the top position
            // above.
            windowHeight = string.IsNullOrEmpty(windowLeftString) ? -1d : windowLeft;

            if (windowHeight == -1)
            {
                windowHeight = (screen.WorkingArea.Width - this.Width) / 2;
            }

            Left = windowHeight;

            WindowState windowState = (((this.DataContext as MainWindowViewModel).WindowState));
            string windowStateString = ConfigurationFile.Get("WindowState");

            int windowStateInt = 0;
            int.TryParse(windowStateString, out windowStateInt);

            // Minimized (1) becomes Normal (0) so the window never reopens minimized; Maximized
            // (2) is kept.
            windowStateInt = windowStateInt == 1 ? 0 : windowStateInt;

            // An empty key falls back to the view model's state; a non-empty unparsable value
            // gives Normal.
            WindowState = (string.IsNullOrEmpty(windowStateString) ? windowState : (WindowState)windowStateInt);

            if (WindowState == WindowState.Maximized)
            {
                BorderCornerRadius = new System.Windows.CornerRadius(0, 0, 0, 0);
            }


            (this.DataContext as MainWindowViewModel).MainWindowViewLoaded(sender);
        }

        private void MainWindowView_Unloaded(object sender, EventArgs e)
        {
            (this.DataContext as MainWindowViewModel).MainWindowViewUnloaded(sender);
        }

        private void MainWindowView_Closed(object sender, EventArgs e)
        {
            (this.DataContext as MainWindowViewModel).MainWindowViewClosed(sender);
        }

        /// <summary>
        /// Last accepted text and caret position of the refresh interval box, restored when an edit
        /// leaves no positive value.
        /// </summary>
        public string RefreshSalesTimeAnt { get; set; }
        public int RefreshSalesTimeSelectionStart { get; set; }
        private void RefreshSalesTimeInput(object sender, TextCompositionEventArgs e)
        {
            // Rejects typed text containing any non-digit, so signs and decimal separators never
            // enter the box.
            Regex regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }
        private void RefreshSalesTime_KeyUp(object sender, KeyEventArgs e)
        {
            int refreshSalesTime = 0;
            int.TryParse(txbRefreshSalesTime.Text, out refreshSalesTime);

            // Empty text, 0, and values above int.MaxValue (where TryParse fails and writes 0) all
            // roll back to the last accepted text.
            if (refreshSalesTime <= 0)
            {
                txbRefreshSalesTime.Text = RefreshSalesTimeAnt;
                txbRefreshSalesTime.SelectionStart = RefreshSalesTimeSelectionStart;
                txbRefreshSalesTime.SelectionLength = 0;
            }

            // Also runs after a rollback, storing the restored text again.
            RefreshSalesTimeAnt = txbRefreshSalesTime.Text;
            RefreshSalesTimeSelectionStart = txbRefreshSalesTime.SelectionStart;
        }
    }



}
