using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>
    /// The customer's loyalty points, on the loyalty entry the opener sets as its data (the
    /// customer's first LoyaltyCustomQuery, its redeemable points worked out on the operation's
    /// total): the customer, the points balance, the least points that can be redeemed and the
    /// most points and discount this operation takes.
    /// </summary>
    public class LoyaltyCustomQuery : DialogControl
    {
        public LoyaltyCustomQuery()
        {
            Title = "Fidelidade";
            SetFields(new[]
            {
                new Binding("Nome") { StringFormat = "Cliente: {0}" },
                new Binding("Cpf") { StringFormat = "CPF: {0}" },
                new Binding("SaldoIxrano") { StringFormat = "Saldo de pontos: {0:N0}" },
                new Binding("SaldoMinimoIxrano") { StringFormat = "Mínimo para resgate: {0:N0}" },
                new Binding("IxranoMaximos") { StringFormat = "Pontos máximos no atendimento: {0:N0}" },
                new Binding("VlrMaximoDesconto") { StringFormat = "Desconto máximo: {0:N2}" }
            }.Select(field =>
            {
                var text = new TextBlock();
                text.SetBinding(TextBlock.TextProperty, field);
                return text;
            }).ToArray());
        }
    }
}
