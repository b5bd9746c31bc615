using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's CreditCardView on the sale's view model (the one that opens it and holds
    /// its data): the card's kind (CreditDebitDesc), its issuer (AvailableCardholders, the one
    /// chosen is CartaoIdAdm), instalments, approval number, number, expiry and security code; OK
    /// hands them to the card payment that asked for them (CurrentSale_RequestCardInfo).
    /// </summary>
    public class CreditCardView : DialogControl
    {
        public CreditCardView()
        {
            Title = "Cartão";
            var tipo = new ComboBox { MinWidth = 200 };
            tipo.SetBinding(ItemsControl.ItemsSourceProperty, "CreditDebitDesc");
            tipo.SetBinding(Selector.SelectedItemProperty, "CreditDebitDescSelected");
            var administradora = new ComboBox { DisplayMemberPath = "DescAdmCartao", SelectedValuePath = "IdAdmCartao" };
            administradora.SetBinding(ItemsControl.ItemsSourceProperty, "AvailableCardholders");
            administradora.SetBinding(Selector.SelectedValueProperty, "CartaoIdAdm");
            var parcelas = new TextBox();
            parcelas.SetBinding(TextBox.TextProperty, "CartaoParcelas");
            var aprovacao = new TextBox();
            aprovacao.SetBinding(TextBox.TextProperty, new Binding("CartaoAprovacao") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            var numero = new TextBox();
            numero.SetBinding(TextBox.TextProperty, new Binding("CartaoNumero") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            var validade = new TextBox();
            validade.SetBinding(TextBox.TextProperty, new Binding("CartaoValidade") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            var codigo = new TextBox();
            codigo.SetBinding(TextBox.TextProperty, new Binding("CartaoCodigoSeguranca") { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            SetFields(new TextBlock { Text = "Tipo de cartão" }, tipo,
                new TextBlock { Text = "Administradora" }, administradora,
                new TextBlock { Text = "Parcelas" }, parcelas,
                new TextBlock { Text = "Número da aprovação" }, aprovacao,
                new TextBlock { Text = "Número do cartão" }, numero,
                new TextBlock { Text = "Validade" }, validade,
                new TextBlock { Text = "Código de segurança" }, codigo);
        }
    }
}
