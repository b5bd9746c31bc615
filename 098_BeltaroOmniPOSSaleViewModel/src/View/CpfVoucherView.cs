using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's CpfVoucherView on the sale's view model (the one that opens it and holds
    /// its data): the CPF or CNPJ of the sale's customer (CurrentSale.CpfCnpj), asked by the Omni
    /// voucher when the sale has no customer; OK takes it when it is a CPF or CNPJ
    /// (CpfVoucherViewCommand's DialogClosing).
    /// </summary>
    public class CpfVoucherView : DialogControl
    {
        public CpfVoucherView()
        {
            Title = "CPF/CNPJ do cliente";
            var cpf = new TextBox { MinWidth = 200 };
            cpf.SetBinding(TextBox.TextProperty, new Binding("CurrentSale.CpfCnpj") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            SetFields(cpf);
        }
    }
}
