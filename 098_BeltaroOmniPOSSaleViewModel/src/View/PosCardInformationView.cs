using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's PosCardInformationView on its own view model, which the sale's POS card
    /// request hands to the dialog (PosCardInformationViewModel): the card type
    /// (TipoFiltroCartaoMFESelected among TipoFiltroCartaoMFEList), the card issuer of that type
    /// (CartaoIdAdm among AvailableCardholders), the amount, and the card's and receipt's data
    /// (BIN, last four digits, expiry, holder's name, acquirer, NSU, authorization code); OK checks
    /// them and gives them to the payment.
    /// </summary>
    public class PosCardInformationView : DialogControl
    {
        public PosCardInformationView()
        {
            Title = "Dados do cartão";
            var tipos = new ComboBox { DisplayMemberPath = "Descricao" };
            tipos.SetBinding(ItemsControl.ItemsSourceProperty, "TipoFiltroCartaoMFEList");
            tipos.SetBinding(Selector.SelectedItemProperty, "TipoFiltroCartaoMFESelected");
            var bandeiras = new ComboBox { DisplayMemberPath = "DescAdmCartao", SelectedValuePath = "IdAdmCartao" };
            bandeiras.SetBinding(ItemsControl.ItemsSourceProperty, "AvailableCardholders");
            bandeiras.SetBinding(Selector.SelectedValueProperty, "CartaoIdAdm");
            var fields = new List<UIElement> { new TextBlock { Text = "Tipo do cartão" }, tipos, new TextBlock { Text = "Bandeira" }, bandeiras };
            foreach (var field in new[] { new[] { "Valor", "Valor" }, new[] { "Bin", "Bin" }, new[] { "Últimos quatro dígitos", "UltimosQuatroDigitos" }, new[] { "Validade", "ValidadeCartao" }, new[] { "Nome do cliente no cartão", "NomeClienteCartao" }, new[] { "Credenciadora", "DescModalidadeCartao" }, new[] { "NSU", "Nsu" }, new[] { "Código de autorização", "CodigoAutorizacao" } })
            {
                var box = new TextBox();
                box.SetBinding(TextBox.TextProperty, field[1]);
                fields.Add(new TextBlock { Text = field[0] });
                fields.Add(box);
            }
            SetFields(fields.ToArray());
        }
    }
}
