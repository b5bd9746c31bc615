using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's ProductDetailControl on the item chosen, which DisplayProductDetail's
    /// DialogCreated sets as its data (the sale's CurrentItem): its code, description, barcode,
    /// quantity, gross price, discount, net price, value and EPC code.
    /// </summary>
    public class ProductDetailControl : DialogControl
    {
        public ProductDetailControl()
        {
            Title = "Detalhe do item";
            SetFields(new[]
            {
                new Binding("CodSku") { StringFormat = "Código: {0}" },
                new Binding("DescSku") { StringFormat = "Descrição: {0}" },
                new Binding("CodigoBarra") { StringFormat = "Código de barras: {0}" },
                new Binding("QtdeItem") { StringFormat = "Quantidade: {0}" },
                new Binding("PrecoBrutoItem") { StringFormat = "Preço: {0:N2}" },
                new Binding("DescontoItem") { StringFormat = "Desconto: {0:N2}" },
                new Binding("PrecoLiquidoItem") { StringFormat = "Preço líquido: {0:N2}" },
                new Binding("ValorItem") { StringFormat = "Valor: {0:N2}" },
                new Binding("CodigoEPC") { StringFormat = "EPC: {0}" }
            }.Select(field =>
            {
                var text = new TextBlock();
                text.SetBinding(TextBlock.TextProperty, field);
                return text;
            }).ToArray());
        }
    }
}
