using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.Sale.ViewModel;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The service number asked before a sale's first item (ENTRA_NUMERO_ATENDIMENTO), with its own
    /// view model, which AddNewItem's handlers read: the number typed (NumeroAtendimento); OK
    /// takes it as the sale's when no stored service has it.
    /// </summary>
    public class GetNumeroAtendimentoView : DialogControl
    {
        public GetNumeroAtendimentoView()
        {
            DataContext = new GetNumeroAtendimentoViewModel();
            Title = "Número do atendimento";
            var numero = new TextBox { MinWidth = 200 };
            numero.SetBinding(TextBox.TextProperty, new Binding("NumeroAtendimento") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            SetFields(numero);
        }
    }
}
