using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Beltaro.OmniPOS.Base.View.Controls;
using Beltaro.OmniPOS.VisualTools;

namespace Beltaro.OmniPOS.Sale.View
{
    /// <summary>
    /// The sale screen's SaleItemSourceView (the returned item's sale of origin, searched by its
    /// origin, TIPO_BUSCA_ATENDIMENTO_ORIGEM_PARA_DEVOLUCAO) on the sale's view model (the one that
    /// opens it and holds its data): the returned item (ProdutoDevolucaoRead) and its sale of
    /// origin, searched by the sale's id or by its document (the choice where
    /// ProdutoDevolucaoBuscaEscolhaVisible shows it, ProdutoDevolucaoBuscaRadioButtonChangeCmd):
    /// the fiscal receipt or the electronic document (ProdutoDevolucaoTipoDocRadioButtonChangeCmd),
    /// its access key, number, COO, register and dates, the customer's document (or the sale's,
    /// ProdutoDevolucaoMesmoDocAtual) and the original price. Search, then Back, with the dialog
    /// (ProdutoDevolucaoBuscaPesquisaCmd) finds the sale, shown with its document, customer and
    /// items, the one returned is ProdutoDevolucaoAtendimentoOriginalItemSel; OK takes the item's
    /// sale of origin, or asks for its data typed by hand.
    /// </summary>
    public class SaleItemSourceView : DialogControl
    {
        public SaleItemSourceView()
        {
            Title = "Atendimento de origem";
            SetFields(SourceFields(this, "ProdutoDevolucaoAtendimentoOriginalItemSel").ToArray());
        }

        /// <summary>
        /// The search of the returned item's sale of origin, as the three source dialogs show it,
        /// the found sale's item chosen into selectedItem. The fields the search finds by name
        /// (IdAtendimentoOrigem, ChaveAcessoDocEletronico, CooCupomFiscalOrigem, and ProductListView
        /// for the automatic search's Loaded) are named in the dialog's name scope.
        /// </summary>
        internal static List<UIElement> SourceFields(DialogControl dialog, string selectedItem)
        {
            NameScope.SetNameScope(dialog, new NameScope());
            var fields = new List<UIElement>();
            var produto = new TextBlock();
            produto.SetBinding(TextBlock.TextProperty, new MultiBinding { StringFormat = "Produto: {0} - {1}", Bindings = { new Binding("ProdutoDevolucaoRead.CodSku"), new Binding("ProdutoDevolucaoRead.DescSku") } });
            fields.Add(produto);

            var escolha = new StackPanel { Orientation = Orientation.Horizontal };
            escolha.SetBinding(UIElement.VisibilityProperty, Visible("ProdutoDevolucaoBuscaEscolhaVisible"));
            escolha.Children.Add(Option("Id do atendimento", "ProdutoDevolucaoBuscaRadioButtonChangeCmd", "IdAtendimento", "ProdutoDevolucaoBuscaIdAtendimentoVisible"));
            escolha.Children.Add(Option("Dados do documento", "ProdutoDevolucaoBuscaRadioButtonChangeCmd", "DadosProduto", "ProdutoDevolucaoBuscaDadosProdutoVisible"));
            fields.Add(escolha);

            var porId = new StackPanel();
            porId.SetBinding(UIElement.VisibilityProperty, Visible("ProdutoDevolucaoBuscaIdAtendimentoVisible"));
            porId.Children.Add(new TextBlock { Text = "Id do atendimento" });
            porId.Children.Add(Field(dialog, new MaskedTextBox(), "IdAtendimentoOrigem"));
            fields.Add(porId);

            var porDocumento = new StackPanel();
            porDocumento.SetBinding(UIElement.VisibilityProperty, Visible("ProdutoDevolucaoBuscaDadosProdutoVisible"));
            var tipo = new StackPanel { Orientation = Orientation.Horizontal };
            tipo.Children.Add(Option("Cupom fiscal", "ProdutoDevolucaoTipoDocRadioButtonChangeCmd", "CupomFiscal", "ProdutoDevolucaoCupomFiscal"));
            tipo.Children.Add(Option("Documento eletrônico", "ProdutoDevolucaoTipoDocRadioButtonChangeCmd", "DocEletronico", "ProdutoDevolucaoDocEletronico"));
            porDocumento.Children.Add(tipo);
            foreach (var field in new[] { new[] { "Chave de acesso", "ChaveAcessoDocEletronico" }, new[] { "Número do documento", "NumeroDocFiscalOrigem" }, new[] { "COO", "CooCupomFiscalOrigem" }, new[] { "ECF", "NumeroECFOrigem" }, new[] { "Data do atendimento (ddmmaaaa)", "DataAtendimentoOrigem" }, new[] { "Data final (ddmmaaaa)", "DataAtendimentoOrigemFim" }, new[] { "CPF/CNPJ", "CpfCnpj" }, new[] { "Preço original", "PrecoBrutoItemOriginal" } })
            {
                var box = Field(dialog, new TextBox(), field[1]);
                if (field[1] == "NumeroDocFiscalOrigem")
                    box.SetBinding(UIElement.IsEnabledProperty, "ProdutoDevolucaoRead.NumeroDocumentoOrigemEnabled");
                if (field[1] == "CpfCnpj")
                    box.SetBinding(UIElement.IsEnabledProperty, "ProdutoDevolucaoCpfCnpjEnabled");
                porDocumento.Children.Add(new TextBlock { Text = field[0] });
                porDocumento.Children.Add(box);
            }
            var mesmoDocumento = new CheckBox { Content = "Mesmo documento do atendimento atual" };
            mesmoDocumento.SetBinding(ToggleButton.IsCheckedProperty, "ProdutoDevolucaoMesmoDocAtual");
            mesmoDocumento.SetBinding(UIElement.VisibilityProperty, Visible("ProdutoDevolucaoMesmoDocAtualVisible"));
            porDocumento.Children.Add(mesmoDocumento);
            fields.Add(porDocumento);

            var pesquisar = new System.Windows.Controls.Button { CommandParameter = dialog };
            pesquisar.SetBinding(ContentControl.ContentProperty, "ProdutoDevolucaoDescStatusBusca");
            pesquisar.SetBinding(System.Windows.Controls.Button.CommandProperty, "ProdutoDevolucaoBuscaPesquisaCmd");
            fields.Add(pesquisar);

            foreach (var line in new[] { new Binding("ProdutoDevolucaoTituloBuscaLinha1"), new Binding("ProdutoDevolucaoTituloBuscaLinha2"), new Binding("ProdutoDevolucaoDescTerminalEncontrado"), new Binding("ProdutoDevolucaoNumeroDocumentoOriginal") { StringFormat = "Documento: {0}" }, new Binding("ProdutoDevolucaoCooOriginal") { StringFormat = "COO: {0}" }, new Binding("ProdutoDevolucaoDocClienteMascarado") { StringFormat = "Cliente: {0}" } })
            {
                var text = new TextBlock();
                text.SetBinding(TextBlock.TextProperty, line);
                fields.Add(text);
            }
            var columns = new GridView();
            columns.Columns.Add(new GridViewColumn { Header = "Código", DisplayMemberBinding = new Binding("CodSku") });
            columns.Columns.Add(new GridViewColumn { Header = "Descrição", DisplayMemberBinding = new Binding("DescSku") });
            columns.Columns.Add(new GridViewColumn { Header = "Qtde", DisplayMemberBinding = new Binding("QtdeItem") });
            columns.Columns.Add(new GridViewColumn { Header = "Valor", DisplayMemberBinding = new Binding("ValorItem") { StringFormat = "N2" } });
            var itens = new ListView { View = columns, MinHeight = 100 };
            itens.SetBinding(ItemsControl.ItemsSourceProperty, "ProdutoDevolucaoAtendimentoOriginal.LjvAtendimentoItemList");
            itens.SetBinding(Selector.SelectedItemProperty, selectedItem);
            dialog.RegisterName("ProductListView", itens);
            fields.Add(itens);
            return fields;
        }

        /// <summary>A field of the returned item (ProdutoDevolucaoRead), named as its property in the dialog's name scope.</summary>
        private static TextBox Field(DialogControl dialog, TextBox box, string property)
        {
            box.Name = property;
            box.SetBinding(TextBox.TextProperty, "ProdutoDevolucaoRead." + property);
            dialog.RegisterName(property, box);
            return box;
        }

        /// <summary>An option whose command takes its parameter, checked while the flag it sets is.</summary>
        private static RadioButton Option(string text, string command, string parameter, string flag)
        {
            var option = new RadioButton { Content = text, CommandParameter = parameter };
            option.SetBinding(System.Windows.Controls.Primitives.ButtonBase.CommandProperty, command);
            option.SetBinding(ToggleButton.IsCheckedProperty, new Binding(flag) { Mode = BindingMode.OneWay });
            return option;
        }

        private static Binding Visible(string flag)
        {
            return new Binding(flag) { Converter = new BooleanToVisibilityConverter() };
        }
    }
}
