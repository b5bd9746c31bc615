using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>
    /// The pre-sale's save question with its identifier, on the view model that opens it (the
    /// pre-sale's): the question (PageTitle), the pre-sale's number, salesman and customer as its
    /// copy shows them (FinalizacaoPedido), and the identifier (IdentificacaoPedido, shown and
    /// editable as RequestIdentifierVisible and RequestIdentifierEnabled say); OK saves it.
    /// </summary>
    public class PreSaleGetIdentifierView : DialogControl
    {
        public PreSaleGetIdentifierView()
        {
            SetBinding(TitleProperty, "PageTitle");
            var fields = new List<UIElement>();
            foreach (var path in new[] { "PageTitle", "FinalizacaoPedido.NumeroPedido", "FinalizacaoPedido.NomeVendedorAux", "FinalizacaoPedido.CurrentCustomer.RazaoSocialNomeCompleto", "FinalizacaoPedido.CurrentCustomer.CnpjCpf" })
            {
                var text = new TextBlock();
                text.SetBinding(TextBlock.TextProperty, path);
                fields.Add(text);
            }
            var identifier = new TextBox { MinWidth = 200 };
            identifier.SetBinding(TextBox.TextProperty, "FinalizacaoPedido.IdentificacaoPedido");
            identifier.SetBinding(IsEnabledProperty, "RequestIdentifierEnabled");
            identifier.SetBinding(VisibilityProperty, new Binding("RequestIdentifierVisible") { Converter = new BooleanToVisibilityConverter() });
            fields.Add(identifier);
            SetFields(fields.ToArray());
        }
    }
}
