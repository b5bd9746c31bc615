using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// A new delivery address of the customer, on the EcommerceNewAddressViewModel that the
    /// addresses' DisplayNewAddress opens it with: its name, postal code (Buscar CEP fills the
    /// street, neighbourhood, city and state, SearchZipCode), street, number, complement,
    /// neighbourhood, city and state; OK sends it to the online store
    /// (DisplayNewAddressCommand's DialogClosing).
    /// </summary>
    public class EcommerceNewAddressView : DialogControl
    {
        public EcommerceNewAddressView()
        {
            Title = "Novo endereço";
            var fields = new List<UIElement>();
            foreach (var field in new[] { new[] { "AddressName", "Nome" }, new[] { "PostalCode", "CEP" } })
                AddField(fields, field[0], field[1]);
            var buscarCep = new System.Windows.Controls.Button { Content = "Buscar CEP" };
            buscarCep.SetBinding(System.Windows.Controls.Button.CommandProperty, "SearchZipCode");
            fields.Add(buscarCep);
            foreach (var field in new[] { new[] { "Street", "Logradouro" }, new[] { "Number", "Número" }, new[] { "Complement", "Complemento" }, new[] { "Neighborhood", "Bairro" }, new[] { "City", "Cidade" }, new[] { "State", "UF" } })
                AddField(fields, field[0], field[1]);
            SetFields(fields.ToArray());
        }

        /// <summary>A label and the text box of one member of the address.</summary>
        private static void AddField(List<UIElement> fields, string member, string label)
        {
            var text = new TextBox { MinWidth = 250 };
            text.SetBinding(TextBox.TextProperty, new Binding(member) { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            fields.Add(new TextBlock { Text = label });
            fields.Add(text);
        }
    }
}
