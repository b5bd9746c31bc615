using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's ArredondarView on the sale's view model (the one that opens it and holds
    /// its data): what is left to pay and the donation that rounds it up (ValorArredondamento); OK
    /// adds the donation to the sale (ArredondarCmd's DialogClosed).
    /// </summary>
    public class ArredondarView : DialogControl
    {
        public ArredondarView()
        {
            Title = "Arredondar";
            var saldo = new TextBlock();
            saldo.SetBinding(TextBlock.TextProperty, new Binding("SaldoAPagar") { StringFormat = "A pagar: {0:N2}" });
            var doacao = new TextBlock();
            doacao.SetBinding(TextBlock.TextProperty, new Binding("ValorArredondamento") { StringFormat = "Doação: {0:N2}" });
            SetFields(saldo, doacao);
        }
    }
}
