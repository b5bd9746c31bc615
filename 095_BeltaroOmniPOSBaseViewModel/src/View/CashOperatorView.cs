using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>
    /// The operator's sign-in dialog, with its own view model (RequestOperator loads the operators
    /// of the kind asked and checks the sign-in): the operator's code (CodVendedor, where
    /// MOSTRA_CODIGO_VENDEDOR shows it), the operators (Operators), the one chosen is
    /// OperatorsSelectedItem and its id CurrentOperator, and the password typed (Password); OK
    /// checks the password. Change password opens its dialog (DisplayChangePassword).
    /// </summary>
    public class CashOperatorView : DialogControl
    {
        public CashOperatorView()
        {
            var viewModel = new CashOperatorViewModel();
            DataContext = viewModel;
            SetBinding(TitleProperty, "OperatorTypeText");
            var code = new TextBox();
            code.SetBinding(TextBox.TextProperty, new Binding("CodVendedor") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            code.SetBinding(VisibilityProperty, new Binding("IsCodSalesmanVisible") { Converter = new BooleanToVisibilityConverter() });
            var operators = new ComboBox { DisplayMemberPath = "NomeVendedor", SelectedValuePath = "IdVendedor" };
            operators.SetBinding(ItemsControl.ItemsSourceProperty, "Operators");
            operators.SetBinding(Selector.SelectedItemProperty, "OperatorsSelectedItem");
            operators.SetBinding(Selector.SelectedValueProperty, "CurrentOperator");
            var password = new PasswordBox();
            password.PasswordChanged += (sender, e) => viewModel.Password = password.Password;
            var change = new System.Windows.Controls.Button { Content = "Alterar senha" };
            change.SetBinding(System.Windows.Controls.Button.CommandProperty, "DisplayChangePassword");
            SetFields(code, operators, new TextBlock { Text = "Senha" }, password, change);
        }
    }
}
