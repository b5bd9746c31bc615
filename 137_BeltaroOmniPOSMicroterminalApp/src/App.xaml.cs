using Beltaro.OmniPOS.Microterminal.ModelBase;

namespace Beltaro.OmniPOS.Microterminal.App
{
     /// <summary>
     /// Interação lógica para App.xaml
     /// </summary>
     public partial class App : System.Windows.Application
     {
     }
}
