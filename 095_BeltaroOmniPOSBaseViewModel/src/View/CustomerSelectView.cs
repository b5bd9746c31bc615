using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>
    /// The operation's customer, on the view model that opens it (the shopping cart's
    /// SelectCustomer): the document, name and phone to search by (SearchCustomerDocument,
    /// SearchCustomerName, SearchCustomerPhone), Search looks them up (SearchCustomer: one customer
    /// found goes on the operation, several are offered here), the customers found
    /// (SearchCustomerList), the one chosen is SelectedSearchCustomer, which OK puts on the
    /// operation.
    /// </summary>
    public class CustomerSelectView : DialogControl
    {
        public CustomerSelectView()
        {
            Title = "Cliente";
            var document = new TextBox();
            document.SetBinding(TextBox.TextProperty, new Binding("SearchCustomerDocument") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            var name = new TextBox();
            name.SetBinding(TextBox.TextProperty, new Binding("SearchCustomerName") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            var phone = new TextBox();
            phone.SetBinding(TextBox.TextProperty, new Binding("SearchCustomerPhone") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            var search = new System.Windows.Controls.Button { Content = "Pesquisar" };
            search.SetBinding(System.Windows.Controls.Button.CommandProperty, "SearchCustomer");
            var columns = new GridView();
            columns.Columns.Add(new GridViewColumn { Header = "CPF/CNPJ", DisplayMemberBinding = new Binding("CnpjCpf") });
            columns.Columns.Add(new GridViewColumn { Header = "Nome", DisplayMemberBinding = new Binding("RazaoSocialNomeCompleto") });
            columns.Columns.Add(new GridViewColumn { Header = "Telefone", DisplayMemberBinding = new Binding("Telefone") });
            var customers = new ListView { View = columns, MinHeight = 150 };
            customers.SetBinding(ItemsControl.ItemsSourceProperty, "SearchCustomerList");
            customers.SetBinding(Selector.SelectedItemProperty, "SelectedSearchCustomer");
            SetFields(new TextBlock { Text = "CPF/CNPJ" }, document, new TextBlock { Text = "Nome" }, name, new TextBlock { Text = "Telefone" }, phone, search, customers);
        }
    }
}
