using System.Windows;

namespace SolsaDex.Instance.Manager.Ensemble_Window
{
    /// <summary>
    /// Interaction logic for EnsembleConfig.xaml: the Ensemble client and URLs of an instance, edited
    /// through grdControls' DataContext (the caller's ManagerParameters).
    /// </summary>
    public partial class EnsembleConfig : Window
    {
        public EnsembleConfig()
        {
            this.InitializeComponent();
            this.Loaded += EnsembleConfig_Loaded;
        }

        private void EnsembleConfig_Loaded(object sender, RoutedEventArgs e)
        {
            this.txtClienteEnsemble.Focus();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }
    }
}
