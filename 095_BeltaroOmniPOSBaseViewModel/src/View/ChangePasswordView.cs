using System.Windows.Controls;
using System.Windows.Data;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Base.View
{
    /// <summary>
    /// The dialog of the operator's password change, on the sign-in's view model that opens it
    /// (CashOperatorViewModel, the operator chosen there): the operator's CPF and birth date
    /// (CpfVendedor, NascimentoOperador), which must be the operator's, and the new password twice
    /// (PasswordChanged, RePasswordChanged); OK saves it (DisplayChangePassword's DialogClosing,
    /// SetNewPassword).
    /// </summary>
    public class ChangePasswordView : DialogControl
    {
        public ChangePasswordView()
        {
            Title = "Alterar senha";
            var cpf = new TextBox { MinWidth = 200 };
            cpf.SetBinding(TextBox.TextProperty, "CpfVendedor");
            var nascimento = new TextBox();
            nascimento.SetBinding(TextBox.TextProperty, new Binding("NascimentoOperador") { StringFormat = "d" });
            var senha = new PasswordBox();
            senha.PasswordChanged += (sender, e) => ((CashOperatorViewModel)DataContext).PasswordChanged = senha.Password;
            var confirmacao = new PasswordBox();
            confirmacao.PasswordChanged += (sender, e) => ((CashOperatorViewModel)DataContext).RePasswordChanged = confirmacao.Password;
            SetFields(new TextBlock { Text = "CPF" }, cpf, new TextBlock { Text = "Data de nascimento" }, nascimento,
                new TextBlock { Text = "Nova senha" }, senha, new TextBlock { Text = "Confirme a nova senha" }, confirmacao);
        }
    }
}
