/*
 * Drives the error-list window: it hands its ErrorList element to the view model once loaded,
 * closes on OK, and can be dragged by the mouse.
 */
using System.Windows;
using System.Windows.Input;

namespace Beltaro.OmniPOS.Services.Monitor
{
    /// <summary>
    /// Interação lógica para ServieThreadErrorView.xaml
    /// </summary>
    public partial class ServieThreadErrorView : Window
    {
        public ServieThreadErrorView()
        {
            InitializeComponent();
            // DataContext must be a ServiceThreadErrorViewModel by the time the window loads,
            // because the handler casts it and assigns ErrorList to it.
            this.Loaded += ServieThreadErrorView_Loaded;
        }

        #region Events

        private void ServieThreadErrorView_Loaded(object sender, RoutedEventArgs e)
        {
            (this.DataContext as ServiceThreadErrorViewModel).ServiceThreadErrorView = ErrorList;
        }

        private void ButtonOk_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        private void MoveWindow(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                // DragMove is called only while the left button is down, since WPF requires the
                // primary button to be pressed for a drag.
                this.DragMove();
            }
        }

        #endregion
    }
}
