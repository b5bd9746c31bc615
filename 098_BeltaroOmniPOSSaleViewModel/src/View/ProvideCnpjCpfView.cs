using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's ProvideCnpjCpfView on its own view model, which the store's own credit
    /// payment hands to the dialog (ProvideCnpjCpfViewModel): the amount to pay (ValorPagar), the
    /// customer's CPF or CNPJ, or a foreign customer's identification (CnpjCpf,
    /// IndicaClienteEstrangeiro); OK checks it and the credit contracts are looked up with it.
    /// </summary>
    public class ProvideCnpjCpfView : DialogControl
    {
        public ProvideCnpjCpfView()
        {
            Title = "CPF/CNPJ do cliente";
            var valor = new TextBlock();
            valor.SetBinding(TextBlock.TextProperty, new Binding("ValorPagar") { StringFormat = "Valor a pagar: {0:N2}" });
            var documento = new TextBox();
            documento.SetBinding(TextBox.TextProperty, new Binding("CnpjCpf") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            var estrangeiro = new CheckBox { Content = "Cliente estrangeiro" };
            estrangeiro.SetBinding(ToggleButton.IsCheckedProperty, "IndicaClienteEstrangeiro");
            SetFields(valor, new TextBlock { Text = "CPF/CNPJ ou identificação" }, documento, estrangeiro);
        }
    }
}
