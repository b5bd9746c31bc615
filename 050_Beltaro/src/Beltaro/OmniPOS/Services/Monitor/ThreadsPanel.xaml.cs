/*
 * Code-behind for a user control that only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace Beltaro.OmniPOS.Services.Monitor
{
    /// <summary>
    /// Interaction logic for ThreadsPanel.xaml
    /// </summary>
    public partial class ThreadsPanel : UserControl
    {
        public ThreadsPanel()
        {
            InitializeComponent();
        }
    }
}
