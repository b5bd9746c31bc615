using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The credit contracts of the customer's own credit payment, on the ContractSelectorViewModel
    /// that the payment opens it with (ExecuteContractSelectorView): the amount to pay, the
    /// contracts (Contratos), whose instalment plans Parcelas shows for the one chosen
    /// (ShowParcelas), with the balance available or, above the contract's balance, a warning; the
    /// plan chosen is CondicaoPagamentoSelecionado. OK pays with the contract and plan chosen.
    /// </summary>
    public class ContractSelectorView : DialogControl
    {
        public ContractSelectorView()
        {
            Title = "Contratos";
            var valor = new TextBlock();
            valor.SetBinding(TextBlock.TextProperty, new Binding("ValorAPagar") { StringFormat = "A pagar: {0:N2}" });
            var contratoColumns = new GridView();
            contratoColumns.Columns.Add(new GridViewColumn { Header = "Contrato", DisplayMemberBinding = new Binding("NumeroContrato") });
            contratoColumns.Columns.Add(new GridViewColumn { Header = "Dependente", DisplayMemberBinding = new Binding("RazaoSocialDependente") });
            contratoColumns.Columns.Add(new GridViewColumn { Header = "Saldo do contrato", DisplayMemberBinding = new Binding("SaldoCreditoContrato") { StringFormat = "N2" } });
            contratoColumns.Columns.Add(new GridViewColumn { Header = "Saldo do dependente", DisplayMemberBinding = new Binding("SaldoCreditoDependente") { StringFormat = "N2" } });
            var contratos = new ListView { View = contratoColumns, MinHeight = 100 };
            contratos.SetBinding(ItemsControl.ItemsSourceProperty, "Contratos");
            var parcelas = new System.Windows.Controls.Button { Content = "Parcelas" };
            parcelas.SetBinding(System.Windows.Controls.Button.CommandProperty, "ShowParcelas");
            parcelas.SetBinding(System.Windows.Controls.Button.CommandParameterProperty, new Binding("SelectedItem") { Source = contratos });
            var saldo = new TextBlock();
            saldo.SetBinding(TextBlock.TextProperty, new Binding("SaldoDisponivelContratoSelecionado") { StringFormat = "Saldo disponível: {0:N2}" });
            saldo.SetBinding(UIElement.VisibilityProperty, "IsVisibleSaldoDisponivelContratoSelecionado");
            var acimaDoSaldo = new TextBlock { Text = "O valor a pagar é maior que o saldo do contrato." };
            acimaDoSaldo.SetBinding(UIElement.VisibilityProperty, "IsVisibleMessage");
            var condicaoColumns = new GridView();
            condicaoColumns.Columns.Add(new GridViewColumn { Header = "Parcelas", DisplayMemberBinding = new Binding("Parcelas.Count") });
            condicaoColumns.Columns.Add(new GridViewColumn { Header = "Financiado", DisplayMemberBinding = new Binding("VlrFinanciamento") { StringFormat = "N2" } });
            condicaoColumns.Columns.Add(new GridViewColumn { Header = "Juros", DisplayMemberBinding = new Binding("VlrJurosTotal") { StringFormat = "N2" } });
            var condicoes = new ListView { View = condicaoColumns, MinHeight = 100 };
            condicoes.SetBinding(ItemsControl.ItemsSourceProperty, "CondicoesPagamentos");
            condicoes.SetBinding(Selector.SelectedItemProperty, "CondicaoPagamentoSelecionado");
            condicoes.SetBinding(UIElement.VisibilityProperty, "IsVisibleList");
            SetFields(valor, contratos, parcelas, saldo, acimaDoSaldo, condicoes);
        }
    }
}
