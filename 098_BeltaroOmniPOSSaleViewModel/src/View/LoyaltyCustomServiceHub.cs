using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The customer's loyalty (service hub or Reshop), on the loyalty entry that DisplayLoyaltyInfo's
    /// DialogCreated sets as its data with the redemption limits it works out: the customer, the
    /// points balance, the most discount the sale takes in money and in points, and the least
    /// balance that redeems. OK closes it.
    /// </summary>
    public class LoyaltyCustomServiceHub : DialogControl
    {
        public LoyaltyCustomServiceHub()
        {
            Title = "Fidelidade";
            var nome = new TextBlock();
            nome.SetBinding(TextBlock.TextProperty, new Binding("Nome") { StringFormat = "Cliente: {0}" });
            var saldo = new TextBlock();
            saldo.SetBinding(TextBlock.TextProperty, new Binding("SaldoIxrano") { StringFormat = "Saldo: {0:N0}" });
            var desconto = new TextBlock();
            desconto.SetBinding(TextBlock.TextProperty, new Binding("VlrMaximoDesconto") { StringFormat = "Desconto máximo: {0:N2}" });
            var pontos = new TextBlock();
            pontos.SetBinding(TextBlock.TextProperty, new Binding("IxranoMaximos") { StringFormat = "Pontos máximos: {0:N0}" });
            var minimo = new TextBlock();
            minimo.SetBinding(TextBlock.TextProperty, new Binding("SaldoMinimoIxrano") { StringFormat = "Saldo mínimo para resgate: {0:N0}" });
            SetFields(nome, saldo, desconto, pontos, minimo);
        }
    }
}
