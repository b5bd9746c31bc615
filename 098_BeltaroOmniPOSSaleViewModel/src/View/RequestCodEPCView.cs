using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's RequestCodEPCView on the sale's view model (the one that opens it and
    /// holds its data): the item chosen (CurrentItem) and the EPC code typed for it (CodigoEpc);
    /// OK keeps it on the item (CodigoEpcDisplay's DialogClosing).
    /// </summary>
    public class RequestCodEPCView : DialogControl
    {
        public RequestCodEPCView()
        {
            Title = "Código EPC";
            var item = new TextBlock();
            item.SetBinding(TextBlock.TextProperty, new Binding("CurrentItem.DescSku") { StringFormat = "Item: {0}" });
            var codigo = new TextBox();
            codigo.SetBinding(TextBox.TextProperty, new Binding("CodigoEpc") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            SetFields(item, codigo);
        }
    }
}
