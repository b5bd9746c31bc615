using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The customer's delivery addresses in the online store, on the EcommerceAddressViewModel that
    /// the stock's DisplayEccomerceAddress opens it with: the addresses (AddressList), the one
    /// chosen is SelectedAddress, edited in place and sent by Alterar (ModifyAddress); Novo
    /// endereço types a new one (DisplayNewAddress, for the customer's CnpjCpf) and Atualizar
    /// lists them again (RefreshAddress). OK takes the address chosen for the order.
    /// </summary>
    public class EcommerceAddressView : DialogControl
    {
        public EcommerceAddressView()
        {
            Title = "Endereços";
            var enderecos = new DataGrid { AutoGenerateColumns = false, CanUserAddRows = false, MinHeight = 150 };
            foreach (var field in new[] { "AddressName", "PostalCode", "Street", "Number", "Complement", "Neighborhood", "City", "State" })
                enderecos.Columns.Add(new DataGridTextColumn { Header = field, Binding = new Binding(field) });
            enderecos.SetBinding(ItemsControl.ItemsSourceProperty, "AddressList");
            enderecos.SetBinding(Selector.SelectedItemProperty, "SelectedAddress");
            var alterar = new System.Windows.Controls.Button { Content = "Alterar" };
            alterar.SetBinding(System.Windows.Controls.Button.CommandProperty, "ModifyAddress");
            alterar.SetBinding(System.Windows.Controls.Button.CommandParameterProperty, "SelectedAddress");
            var novo = new System.Windows.Controls.Button { Content = "Novo endereço" };
            novo.SetBinding(System.Windows.Controls.Button.CommandProperty, "DisplayNewAddress");
            novo.SetBinding(System.Windows.Controls.Button.CommandParameterProperty, "CnpjCpf");
            var atualizar = new System.Windows.Controls.Button { Content = "Atualizar" };
            atualizar.SetBinding(System.Windows.Controls.Button.CommandProperty, "RefreshAddress");
            SetFields(enderecos, alterar, novo, atualizar);
        }
    }
}
