/*
 * Proxy settings dialog that focuses the domain box once loaded and closes with DialogResult true
 * from its button.
 */
using System.Windows;

namespace SolsaDex.Instance.Manager.ProxyConfiguration
{
    /// <summary>
    /// Interaction logic for ProxyConfiguration.xaml
    /// </summary>
    public partial class ProxyConfiguration : Window
    {
        public ProxyConfiguration()
        {
            this.InitializeComponent();
            this.Loaded += ProxyConfiguration_Loaded;
        }

        private void ProxyConfiguration_Loaded(object sender, RoutedEventArgs e)
        {
            this.txtDominioProxy.Focus();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult makes ShowDialog return true to the caller.
            DialogResult = true;
            Close();
        }
    }
}
