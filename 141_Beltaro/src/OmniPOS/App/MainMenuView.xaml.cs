using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Configuration.View;
using Beltaro.OmniPOS.Configuration.ViewModel;
using Beltaro.OmniPOS.MonitorNfceNfe.View;
using Beltaro.OmniPOS.MonitorNfceNfe.ViewModel;

namespace Beltaro.OmniPOS.App {

   /// <summary>
   /// The main menu's entries: a page's entry navigates the main window's Frame to the page its
   /// Tag names (the sale's entry first marks the sale as the main menu's, MainMenuPageSale, which
   /// the manual invoice clears); the changed parameters' window lists the parameters whose value
   /// the point of sale holds and whose stored value now differs (Parameter.GetChangedParameters,
   /// which leaves the values held as they are); the NFC-e/NF-e monitor's window opens on its view model.
   /// </summary>
   public partial class MainMenuView : Page {

      public MainMenuView() {
         InitializeComponent();
      }

      private void Sale_Click(object sender, RoutedEventArgs e) {
         MainWindowViewModel.Current.MainMenuPageSale = true;
         NavigationService.Navigate(new Uri("pack://application:,,,/Beltaro.OmniPOS.Sale.ViewModel;component/SaleView.xaml", UriKind.Absolute));
      }

      private void Page_Click(object sender, RoutedEventArgs e) {
         NavigationService.Navigate(new Uri((string)((FrameworkElement)sender).Tag, UriKind.Absolute));
      }

      private void ChangedParameters_Click(object sender, RoutedEventArgs e) {
         var command = new ShowDialogWindowCommand(null, typeof(ChangedParametersView), true);
         command.DialogCreated += (s, args) => ((ChangedParametersViewModel)args.ViewModel).ParameterList = new ObservableCollection<Parameter>(Parameter.GetChangedParameters());
         command.Execute(null);
      }

      private void MonitorNfceNfe_Click(object sender, RoutedEventArgs e) {
         new ShowDialogWindowCommand(new MonitorNfceNfeViewModel(), typeof(MonitorNfceNfeView), true).Execute(null);
      }
   }
}
