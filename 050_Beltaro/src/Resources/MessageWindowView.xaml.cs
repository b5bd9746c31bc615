/*
 * A window that, once loaded, hands itself to MessageWindowLoaded on its MessageWindowViewModel
 * data context.
 */
using System.Windows;
using System.Windows.Controls;

namespace Resources
{
    /// <summary>
    /// Interaction logic for MessageWindowView.xaml
    /// </summary>
    public partial class MessageWindowView : Window
    {
        public MessageWindowView()
        {
            this.InitializeComponent();
            this.Loaded += this.MessageWindowView_Loaded;
        }

        /// <summary>
        /// The DataContext must already be a MessageWindowViewModel. Otherwise the as-cast yields
        /// null and the call throws.
        /// </summary>
        private void MessageWindowView_Loaded(object sender, RoutedEventArgs e)
        {
            (this.DataContext as MessageWindowViewModel).MessageWindowLoaded(sender);
        }
    }
}
