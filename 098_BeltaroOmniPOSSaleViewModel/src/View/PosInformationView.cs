using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's PosInformationView on its own view model, which the sale's POS information
    /// request hands to the dialog (PosInformationViewModel): the amount to charge (ValorPagamento)
    /// and the POS terminal to charge it on (EquipamentoPos); OK confirms the charge.
    /// </summary>
    public class PosInformationView : DialogControl
    {
        public PosInformationView()
        {
            Title = "Pagamento no POS";
            var valor = new TextBlock();
            valor.SetBinding(TextBlock.TextProperty, new Binding("ValorPagamento") { StringFormat = "Valor: {0:N2}" });
            var equipamento = new TextBlock();
            equipamento.SetBinding(TextBlock.TextProperty, new Binding("EquipamentoPos") { StringFormat = "Equipamento: {0}" });
            SetFields(valor, equipamento);
        }
    }
}
