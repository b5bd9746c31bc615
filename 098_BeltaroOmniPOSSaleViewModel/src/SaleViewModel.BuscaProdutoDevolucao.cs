/*
 * Holds the state of the return and exchange search screen, where the cashier finds the original
 * sale that a returned product came from, and handles the current sale's events that need operator
 * input. The screen-state properties raise change notifications through SetProperty, and several
 * setters also adjust sibling flags, copy data into ProdutoDevolucaoRead or move keyboard focus by
 * naming a bound field path such as "ProdutoDevolucaoRead.CooCupomFiscalOrigem". Selecting an item
 * in the exchange grid fills ProdutoDevolucaoRead from that item and then switches between the
 * fiscal-receipt and electronic-document options, whose setters pick the focused field. The event
 * handlers open modal dialogs for loyalty promotions, cancel and return reasons and the invoice
 * cancel justification. Each handler turns the dialog outcome into a cancel flag, a reason id or
 * text on the event arguments.
 */
namespace Beltaro.OmniPOS.Sale.ViewModel
{
    using Base.Business;
    using Base.ViewModel;
    using Base.ViewModel.Command;
    using Business;
    using ServiceClient;
    using ServiceClient.Model;
    using Beltaro.OmniPOS.Base.View;
    using Sale.View;
    using Beltaro.OmniPOS.ClientTools;
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows.Controls;
    using Microsoft.VisualBasic.CompilerServices;
    using System.Windows;
    using ViewModel.Command;
    using System.Windows.Threading;
    using Promotion;

    public partial class SaleViewModel : ShoppingCartViewModelBase
    {
        /// <summary>
        /// Coleção de produtos inseridos em atendimentos de devolução/troca
        /// </summary>
        public ObservableCollection<ProdutoDevolucaoClass> ProdutoDevolucaoList
        {
            get { return this._ProdutoDevolucaoList; }
            set { this.SetProperty(ref this._ProdutoDevolucaoList, value, "ProdutoDevolucaoList"); }
        }

        /// <summary>
        /// Objeto utilizado na inserção de produtos inseridos em atendimentos de devolução/troca
        /// </summary>
        public ProdutoDevolucaoClass ProdutoDevolucaoRead
		{
            get { return this._ProdutoDevolucaoRead; }
            set { this.SetProperty(ref this._ProdutoDevolucaoRead, value, "ProdutoDevolucaoRead"); }
        }

        /// <summary>
        /// Flag da opção da tela de busca de atendimento origem de devolução em troca: documento eletrônico
        /// </summary>
        public bool ProdutoDevolucaoDocEletronico
		{
            get { return this._ProdutoDevolucaoDocEletronico; }
            set
            {
                // The flag is stored and notified before the side effects, so bindings see the new
                // value even when no ProdutoDevolucaoRead exists yet.
                this.SetProperty(ref this._ProdutoDevolucaoDocEletronico, value, "ProdutoDevolucaoDocEletronico");

                // Turning the option off has no side effect; only turning it on reprocesses the
                // key and moves focus.
                if (value)
                {
                    if (ProdutoDevolucaoRead != null && ProdutoDevolucaoRead.ChaveAcessoDocEletronico != null)
                    {
                        // A key that is already held is passed back through
                        // VerifyNumDocDocEletronico when this option is chosen. Without a key the
                        // call is skipped and only the focus moves.
                        ProdutoDevolucaoRead.VerifyNumDocDocEletronico(ProdutoDevolucaoRead.ChaveAcessoDocEletronico);
                    }

                    this.RaiseMoveFocus("ProdutoDevolucaoRead.ChaveAcessoDocEletronico");
                }
            }
        }

        /// <summary>
        /// Flag de controle de busca de atendimento origem de devolução/troca
        /// </summary>
        public bool ProdutoDevolucaoStatusBusca
		{
            get { return this._ProdutoDevolucaoStatusBusca; }
            set { this.SetProperty(ref this._ProdutoDevolucaoStatusBusca, value, "ProdutoDevolucaoStatusBusca"); }
        }

        /// <summary>
        /// Descrição do status da busca de atendimento origem de devolução/troca
        /// </summary>
        public string ProdutoDevolucaoDescStatusBusca
        {
            get { return this._ProdutoDevolucaoDescStatusBusca; }
            set { this.SetProperty(ref this._ProdutoDevolucaoDescStatusBusca, value, "ProdutoDevolucaoDescStatusBusca"); }
        }

        /// <summary>
        /// Descrição do atalho de uso na busca de atendimento origem de devolução/troca
        /// </summary>
        public string ProdutoDevolucaoDescAtalhoBusca
        {
            get { return this._ProdutoDevolucaoDescAtalhoBusca; }
            set { this.SetProperty(ref this._ProdutoDevolucaoDescAtalhoBusca, value, "ProdutoDevolucaoDescAtalhoBusca"); }
        }

        /// <summary>
        /// Descrição do terminal encontrado na busca de atendimento origem de devolução/troca
        /// </summary>
        public string ProdutoDevolucaoDescTerminalEncontrado
        {
            get { return this._ProdutoDevolucaoDescTerminalEncontrado; }
            set
            {
                this.SetProperty(ref this._ProdutoDevolucaoDescTerminalEncontrado, value, "ProdutoDevolucaoDescTerminalEncontrado");
            }
        }

        /// <summary>
        /// Flag da opção da tela de busca de atendimento origem de devolução em troca: cupom fiscal
        /// </summary>
        public bool ProdutoDevolucaoCupomFiscal
		{
            get { return this._ProdutoDevolucaoCupomFiscal; }
            set
            {
                this.SetProperty(ref this._ProdutoDevolucaoCupomFiscal, value, "ProdutoDevolucaoCupomFiscal");

                if (value)
                {
                    // The fiscal-receipt option turns document number entry back on. The null
                    // check allows the flag to be set before a read object exists.
                    if (ProdutoDevolucaoRead != null)
                    {
                        ProdutoDevolucaoRead.NumeroDocumentoOrigemEnabled = true;
                    }
                    // Focus goes to the receipt number field last, so when this setter runs after
                    // another one that moved focus, this field wins.
                    this.RaiseMoveFocus("ProdutoDevolucaoRead.CooCupomFiscalOrigem");
                }
            }
        }

        /// <summary>
        /// Flag da opção da tela de busca de atendimento origem de devolução em troca: cupom fiscal com prioridade
        /// </summary>
        public bool ProdutoDevolucaoCupomFiscalPriority
        {
            get { return this._ProdutoDevolucaoCupomFiscalPriority; }
            set { this.SetProperty(ref this._ProdutoDevolucaoCupomFiscalPriority, value, "ProdutoDevolucaoCupomFiscalPriority"); }
        }

        /// <summary>
        /// Tipo da busca de atendimento origem de devolução/troca
        /// </summary>
        public TipoBuscaAtendimentoOrigemEnum ProdutoDevolucaoTipoBusca
        {
            get { return this._ProdutoDevolucaoTipoBusca; }
            set { this.SetProperty(ref this._ProdutoDevolucaoTipoBusca, value, "ProdutoDevolucaoTipoBusca"); }
        }

        /// <summary>
        /// Flag da área visível da busca de atendimento origem de devolução/troca: entrada de Id de atendimento
        /// </summary>
        public bool ProdutoDevolucaoBuscaIdAtendimentoVisible
		{
            get { return this._ProdutoDevolucaoBuscaIdAtendimentoVisible; }
            set
            {
                this.SetProperty(ref this._ProdutoDevolucaoBuscaIdAtendimentoVisible, value, "ProdutoDevolucaoBuscaIdAtendimentoVisible");

                if (value)
                {
                    // Showing the id entry area puts the cursor straight into the original sale id
                    // field; hiding it leaves focus where it is.
                    this.RaiseMoveFocus("ProdutoDevolucaoRead.IdAtendimentoOrigem");
                }
            }
        }

        /// <summary>
        /// Flag da área visível da busca de atendimento origem de devolução/troca: entrada de dados de ECF, CCF/CCE e data
        /// </summary>
        public bool ProdutoDevolucaoBuscaDadosProdutoVisible
		{
            get { return this._ProdutoDevolucaoBuscaDadosProdutoVisible; }
            set
            {
                this.SetProperty(ref this._ProdutoDevolucaoBuscaDadosProdutoVisible, value, "ProdutoDevolucaoBuscaDadosProdutoVisible");

                if (value)
                {
                    // The first field to fill depends on the chosen option: the receipt number
                    // when the fiscal-receipt flag is on, otherwise the fiscal document number.
                    this.RaiseMoveFocus("ProdutoDevolucaoRead." + (ProdutoDevolucaoCupomFiscal ? "CooCupomFiscalOrigem" : "NumeroDocFiscalOrigem"));
                }
            }
        }

        /// <summary>
        /// Flag da área visível da busca de atendimento origem de devolução/troca: escolha de produtos
        /// </summary>
        public bool ProdutoDevolucaoBuscaEscolhaVisible
		{
            get { return this._ProdutoDevolucaoBuscaEscolhaVisible; }
            set { this.SetProperty(ref this._ProdutoDevolucaoBuscaEscolhaVisible, value, "ProdutoDevolucaoBuscaEscolhaVisible"); }
        }

        /// <summary>
        /// Atendimento origem da devolução/troca
        /// </summary>
        public LjvAtendimento ProdutoDevolucaoAtendimentoOriginal
		{
            get { return this._ProdutoDevolucaoAtendimentoOriginal; }
            set
            {
                this.SetProperty(ref this._ProdutoDevolucaoAtendimentoOriginal, value, "ProdutoDevolucaoAtendimentoOriginal");
            }
        }

        /// <summary>
        /// Item do atendimento origem a ser trocado, em caso de escolha entre documentos eletrônicos que contenham o item pelo gc
        /// </summary>
        public LjvAtendimentoItem ProdutoDevolucaoAtendimentoOriginalItemSel {
            get { return this._ProdutoDevolucaoAtendimentoOriginalItemSel; }
            set { this.SetProperty(ref this._ProdutoDevolucaoAtendimentoOriginalItemSel, value, "ProdutoDevolucaoAtendimentoOriginalItemSel"); }
        }

        /// <summary>
        /// Item do atendimento origem selecionado da grid da exibição de itens de troca UX
        /// </summary>
        public LjvAtendimentoItem ProdutoDevolucaoAtendimentoOriginalItemSelTrocaUX 
        {
            get { return this._ProdutoDevolucaoAtendimentoOriginalItemSelTrocaUX; }
            set { 
            // The new item is stored first, because the rest of the setter reads it back through
            // the property rather than through value.
            this.SetProperty(ref this._ProdutoDevolucaoAtendimentoOriginalItemSelTrocaUX, value, "ProdutoDevolucaoAtendimentoOriginalItemSelTrocaUX");
                // A selected item copies its origin data into ProdutoDevolucaoRead. A null item,
                // or a missing read object, falls to the reset branch below.
                if (this.ProdutoDevolucaoRead != null && this.ProdutoDevolucaoAtendimentoOriginalItemSelTrocaUX != null)
                {
                    this.ProdutoDevolucaoRead.IdAtendimentoOrigem =  this.ProdutoDevolucaoAtendimentoOriginalItemSelTrocaUX.IdAtendimento.ToString();
                    // The full origin document is kept as the access key, whatever its length.
                    this.ProdutoDevolucaoRead.ChaveAcessoDocEletronico = this.ProdutoDevolucaoAtendimentoOriginalItemSelTrocaUX.DocumentoOrigem; 
                    // Only a 44-character document is cut down: the nine characters from index 25
                    // (the 26th to the 34th) become the document number. Any other length, and
                    // null, is copied unchanged.
                    this.ProdutoDevolucaoRead.NumeroDocFiscalOrigem = this.ProdutoDevolucaoAtendimentoOriginalItemSelTrocaUX.DocumentoOrigem?.Length == 44 ? this.ProdutoDevolucaoAtendimentoOriginalItemSelTrocaUX.DocumentoOrigem.Substring(25, 9) : this.ProdutoDevolucaoAtendimentoOriginalItemSelTrocaUX.DocumentoOrigem;
                    // The receipt number and the ECF number are stored as text and as an int. An
                    // empty ECF value becomes 0 rather than failing the cast.
                    this.ProdutoDevolucaoRead.CooCupomFiscalOrigem = this.ProdutoDevolucaoAtendimentoOriginalItemSelTrocaUX.CooOrigem.ToString();
                    this.ProdutoDevolucaoRead.NumeroECFOrigem = this.ProdutoDevolucaoAtendimentoOriginalItemSelTrocaUX.EcfOrigem.IsNullOrEmpty() ? 0 : (int) this.ProdutoDevolucaoAtendimentoOriginalItemSelTrocaUX.EcfOrigem;
                    this.ProdutoDevolucaoRead.ValorLiquidoPago = this.ProdutoDevolucaoAtendimentoOriginalItemSelTrocaUX.ValorLiquidoPago;
                    this.ProdutoDevolucaoRead.ValorItem = this.ProdutoDevolucaoAtendimentoOriginalItemSelTrocaUX.ValorItem;

                    // The option is chosen from the item itself: an item with an origin document
                    // uses the electronic-document path, one without uses the fiscal receipt. The
                    // false flag is set before the true one, so the focus move made by the true
                    // flag's setter is the last one.
                    if (!this.ProdutoDevolucaoAtendimentoOriginalItemSelTrocaUX.DocumentoOrigem.IsNullOrEmpty())
                    {
                        ProdutoDevolucaoCupomFiscal = false;
                        ProdutoDevolucaoDocEletronico = true;
                    }
                    else
                    {
                        ProdutoDevolucaoCupomFiscal = true;
                        ProdutoDevolucaoDocEletronico = false;
                    }
                }
                else
                {
                    // When the selection is cleared, the options return to the default given by
                    // ProdutoDevolucaoCupomFiscalPriority: exactly one of the two flags ends up
                    // true. The ECF number is reset to 1 only when a read object exists.
                    ProdutoDevolucaoCupomFiscal = this.ProdutoDevolucaoCupomFiscalPriority;
                    ProdutoDevolucaoDocEletronico = !(this.ProdutoDevolucaoCupomFiscalPriority);
                    if (ProdutoDevolucaoRead != null)
                    {
                        ProdutoDevolucaoRead.NumeroECFOrigem = 1;
                    }
                }
            }
        }

        /// <summary>
        /// Títulos do label da busca de atendimento origem de devolução/troca
        /// </summary>
        public string ProdutoDevolucaoTituloBuscaLinha1
        {
            get { return this._ProdutoDevolucaoTituloBuscaLinha1; }
            set { this.SetProperty(ref this._ProdutoDevolucaoTituloBuscaLinha1, value, "ProdutoDevolucaoTituloBuscaLinha1"); }
        }
        public string ProdutoDevolucaoTituloBuscaLinha2
        {
            get { return this._ProdutoDevolucaoTituloBuscaLinha2; }
            set { this.SetProperty(ref this._ProdutoDevolucaoTituloBuscaLinha2, value, "ProdutoDevolucaoTituloBuscaLinha2"); }
        }
        public bool ProdutoDevolucaoTituloBuscaLinha2Visible
        {
            get { return this._ProdutoDevolucaoTituloBuscaLinha2Visible; }
            set { this.SetProperty(ref this._ProdutoDevolucaoTituloBuscaLinha2Visible, value, "ProdutoDevolucaoTituloBuscaLinha2Visible"); }
        }

        /// <summary>
        /// Número do cupom fiscal origem (original) utilizado na tela atual de busca de atendimento origem de devolução/troca
        /// </summary>
        public int? ProdutoDevolucaoCooOriginal
        {
            get { return this._ProdutoDevolucaoCooOriginal; }
            set { this.SetProperty(ref this._ProdutoDevolucaoCooOriginal, value, "ProdutoDevolucaoCooOriginal"); }
        }

        /// <summary>
        /// Número do documento origem (original) utilizado na tela atual de busca de atendimento origem de devolução/troca
        /// </summary>
        public int? ProdutoDevolucaoNumeroDocumentoOriginal
        {
            get { return this._ProdutoDevolucaoNumeroDocumentoOriginal; }
            set { this.SetProperty(ref this._ProdutoDevolucaoNumeroDocumentoOriginal, value, "ProdutoDevolucaoNumeroDocumentoOriginal"); }
        }

        /// <summary>
        /// Documento do cliente (CPF/CNPJ) mascarado utilizado na tela de temporizador de atendimento origem de devolução/troca
        /// </summary>
        public string ProdutoDevolucaoDocClienteMascarado
        {
            // The result is computed on every read from ProdutoDevolucaoAtendimentoOriginal and is
            // not stored.
            get
            {
                // With no original sale, or a blank document, the result is an empty string.
                string result = "";
                if (ProdutoDevolucaoAtendimentoOriginal != null && !string.IsNullOrWhiteSpace(ProdutoDevolucaoAtendimentoOriginal.CpfCnpj))
                {
                    // When PfPjInd is set the document is returned exactly as stored, without any
                    // formatting.
                    if (ProdutoDevolucaoAtendimentoOriginal.PfPjInd)
                    {
                        result = ProdutoDevolucaoAtendimentoOriginal.CpfCnpj;
                    }
                    else
                    {
                        long doc = 0;
                        // A failed parse leaves doc at 0, so text that is not numeric and an
                        // all-zero number both return the stored text unchanged.
                        long.TryParse(ProdutoDevolucaoAtendimentoOriginal.CpfCnpj, out doc);
                        if (doc == 0)
                        {
                            return ProdutoDevolucaoAtendimentoOriginal.CpfCnpj;
                        }
                        else if ((ProdutoDevolucaoAtendimentoOriginal.Pf && !ProdutoDevolucaoAtendimentoOriginal.CpfCnpj.IsValidCPF()) ||
                                (ProdutoDevolucaoAtendimentoOriginal.Pj && !ProdutoDevolucaoAtendimentoOriginal.CpfCnpj.IsValidCNPJ()))
                        {
                            return ProdutoDevolucaoAtendimentoOriginal.CpfCnpj;
                        }
                        else
                        {
                            // Formatting goes through the parsed number, so leading zeros are
                            // restored by the pattern. For example, a person document
                            // "01234567890" that passes the check parses to 1234567890 and prints
                            // as 012.345.678-90. If neither Pf nor Pj is set, the format string is
                            // empty and the result is "".
                            result = string.Format(
                                ProdutoDevolucaoAtendimentoOriginal.Pf ? @"{0:000\.000\.000\-00}" : ProdutoDevolucaoAtendimentoOriginal.Pj ? @"{0:00\.000\.000\/0000\-00}" : "",
                                doc
                            );
                        }
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Flag de entrada manual na tela de busca de atendimento origem de devolução/troca
        /// </summary>
        public bool ProdutoDevolucaoEntradaManual
        {
            get { return this._ProdutoDevolucaoEntradaManual; }
            set { this.SetProperty(ref this._ProdutoDevolucaoEntradaManual, value, "ProdutoDevolucaoEntradaManual"); }
        }
        /// <summary>
        /// Flag do label de troca entre lojas
        /// Dependendo se a variavel LojasTrocaSelecionada esta selecionada o conteudo do botao troca deve mostrar "Buscar Loja" ou "Loja selecionada: (sigla da loja)"
        /// </summary>
        public string LabelTextBuscaLojas
        {
            get
            {
                // Until a store is chosen the label always reads "Buscar Loja" and ignores any
                // stored text. After a store is chosen, the label is whatever text was last set.
                if (LojasTrocaSelecionada == null)
                {
                   return "Buscar Loja";
                }
                else
                {
                   return _LabelTextBuscaLojas;
                }
            }
            set { this.SetProperty(ref this._LabelTextBuscaLojas, value, "LabelTextBuscaLojas"); }
        }

        /// <summary>
        /// Flag de visibilidade da tela de seleção de produtos
        /// </summary>
        public bool ProdutoDevolucaoBuscaUX
		{
            get { return this._ProdutoDevolucaoBuscaUX; }
            set { this.SetProperty(ref this._ProdutoDevolucaoBuscaUX, value, "ProdutoDevolucaoBuscaUX"); }
        }

        /// <summary>
        /// ListView dos itens na UX
        /// </summary>
        public ListView ProdutoDevolucaoProdutoListView
		{
            get { return this._ProdutoDevolucaoProdutoListView; }
            set { this.SetProperty(ref this._ProdutoDevolucaoProdutoListView, value, "ProdutoDevolucaoProdutoListView"); }
        }

        /// <summary>
        /// Resumo do doc. fiscal atual
        /// </summary>
        public string ProdutoDevolucaoDocAtual
        {
            get { return this._ProdutoDevolucaoDocAtual; }
            set { this.SetProperty(ref this._ProdutoDevolucaoDocAtual, value, "ProdutoDevolucaoDocAtual"); }
        }

        /// <summary>
        /// Flag de mesmo doc. fiscal atual
        /// </summary>
        public bool ProdutoDevolucaoMesmoDocAtual
        {
            get { return this._ProdutoDevolucaoMesmoDocAtual; }
            set
            {
                // The enabled state of the CPF/CNPJ field is a computed property with no setter of
                // its own, so its change notification is raised here.
                this.SetProperty(ref this._ProdutoDevolucaoMesmoDocAtual, value, "ProdutoDevolucaoMesmoDocAtual");

                this.OnPropertyChanged("ProdutoDevolucaoCpfCnpjEnabled");

                // The current sale's document is copied into the read object whenever the sale has
                // one, both when the box is checked and when it is unchecked.
                if (ProdutoDevolucaoRead != null)
                {
                    if (this.CurrentSale != null && !string.IsNullOrWhiteSpace(this.CurrentSale.CpfCnpj))
                    {
                        ProdutoDevolucaoRead.CpfCnpj = this.CurrentSale.CpfCnpj;
                        // A notification for CpfCnpj is raised on the read object after the direct
                        // assignment.
                        ProdutoDevolucaoRead.OnPropertyChanged("CpfCnpj");
                    }

                    // Focus only moves while the product data entry area is visible.
                    if (ProdutoDevolucaoBuscaDadosProdutoVisible)
                    {
                        var @field = "";

                        // Unchecking the box sends the cursor to the CPF/CNPJ field, so the
                        // operator can type another document.
                        if (!value)
                        {
                            @field = "CpfCnpj";
                        }
                        else if (ProdutoDevolucaoCupomFiscal)
                        {
                            // For the fiscal receipt, focus goes to the receipt number if it is
                            // blank, otherwise to the date.
                            if (string.IsNullOrWhiteSpace(ProdutoDevolucaoRead.CooCupomFiscalOrigem))
                                @field = "CooCupomFiscalOrigem";
                            else
                                @field = "DataAtendimentoOrigem";
                        }
                        else if (string.IsNullOrWhiteSpace(ProdutoDevolucaoRead.NumeroDocFiscalOrigem) &&
                                string.IsNullOrWhiteSpace(ProdutoDevolucaoRead.DataAtendimentoOrigem) &&
                                string.IsNullOrWhiteSpace(ProdutoDevolucaoRead.ChaveAcessoDocEletronico))
                        {
                            @field = "ChaveAcessoDocEletronico";
                        }
                        else if (string.IsNullOrWhiteSpace(ProdutoDevolucaoRead.NumeroDocFiscalOrigem) && ProdutoDevolucaoRead.NumeroDocumentoOrigemEnabled)
                        {
                            @field = "NumeroDocFiscalOrigem";
                        }
                        else
                        {
                            @field = "DataAtendimentoOrigem";
                        }

                        this.RaiseMoveFocus("ProdutoDevolucaoRead." + @field);
                    }
                }
            }
        }

        /// <summary>
        /// Flag de CPF/CNPJ (habilitado/desabilitado) utilizada na venda da tela de busca de atendimento origem de devolução/troca
        /// </summary>
        public bool ProdutoDevolucaoCpfCnpjEnabled
        {
            // The field can be edited when there is no sale document to reuse, or when the
            // operator has not chosen to reuse it.
            get { return !this.ProdutoDevolucaoMesmoDocAtualVisible || !this.ProdutoDevolucaoMesmoDocAtual; }
        }

        /// <summary>
        /// Flag de visibilidade o CPF/CNPJ utilizado na venda da tela de busca de atendimento origem de devolução/troca
        /// </summary>
        public bool ProdutoDevolucaoMesmoDocAtualVisible
        {
            // CurrentSale is read without a null check, so this flag, and
            // ProdutoDevolucaoCpfCnpjEnabled which reads it, expect a current sale to exist.
            get { return !string.IsNullOrWhiteSpace(this.CurrentSale.CpfCnpj); }
        }

        #region Sale

        private void CurrentSale_QueryLoyaltyCustom(object sender, LjvAtendimento.LoyaltyCustomQueryEventArgs e)
        {
            // The current status text is saved before the status window is cleared, so it can be
            // shown again after the promotions dialog.
            var actText = StatusWindowViewModel.LastMessage;

            StatusWindowViewModel.Display("", "", true);

            // Customer entry is enabled before the loyalty promotions dialog opens.
            this.EnableCustomer = true;

            var dialogCommand = new ShowDialogWindowCommand(this, typeof(LoyaltyCustomPromotionsView), true);
            dialogCommand.DialogClosing += (s, ev) =>
            {
                // Closing the dialog without confirming cancels the loyalty query, and the saved
                // status text is then not restored.
                if (!ev.DialogResult)
                {
                    e.Cancel = true;
                    return;
                }

                StatusWindowViewModel.Display(actText, "", true);
            };

            // The result is read again once the dialog returns, so the query is also cancelled
            // when no closing handler ran.
            dialogCommand.Execute(null);

            if (!dialogCommand.DialogResult)
            {
                e.Cancel = true;

                return;
            }
        }

        private void CurrentSale_SelectCustomer(object sender, LjvAtendimento.CustomerEventArgs e)
        {
            // Customer selection is handed to the base class command.
            base.SelectCustomer.Execute(null);
        }

        private void CurrentSale_RequestAuthorization(object sender, LjvAtendimento.RequestAuthorizationEventArgs e)
        {
            // Authorization is granted only when RequestOperator returns a positive value for an
            // administrator; zero or a negative value cancels the operation.
            e.Cancel = RequestOperator(OperatorTypeEnum.Administrador) <= 0;
        }

        private void CurrentSale_RequestCancelReason(object sender, LjvAtendimento.RequestCancelReasonEventArgs args)
        {
            // CancelReason returns -1 when the operation must stop, 0 when no reason is required,
            // and a positive id otherwise. For 0, ReasonId is left untouched.
            var reasonCode = this.CancelReason(args.Item);

            if(reasonCode < 0)
            {
                args.Cancel = true;
                return;
            }
            else if(reasonCode > 0)
            {
                args.ReasonId = reasonCode;
            }
        }

        /// <summary>
        /// The result is a local variable captured by the dialog handlers and read after Execute
        /// returns. It starts at -1, so the operation counts as cancelled unless a handler sets it.
        /// </summary>
        short CancelReason(bool indicaCancelamentoItem)
        {
            short result = -1;

            StatusWindowViewModel.Display("", "", true);

            // When the parameter does not require a reason, the method returns 0 without showing
            // any dialog.
            if (!Parameter.GetParameter<bool>("OBRIGA_MOTIVO_CANCELAMENTO"))
            {
                return result = 0;
            }

            ObservableCollection<LjvMotivoCancelamento> motivosCancelamento = LjvMotivoCancelamento.GetCancelReasons(indicaCancelamentoItem);

            // An empty reason table is reported to the operator and treated as a cancel (-1),
            // since there would be nothing to choose from.
            if (motivosCancelamento.Count == 0)
            {
                this.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "A tabela de motivos de cancelamento está vazia." });
                return result = -1;
            }

            ShowDialogWindowCommand dialogCommand = new ShowDialogWindowCommand(this, typeof(ReasonsView), true);
            dialogCommand.DialogCreated += (s, e) =>
            {
                var vm = e.ViewModel as ReasonsViewModel;

                vm.ReasonsType = ReasonsTypeEnum.CancelSale;

                foreach (var motivo in motivosCancelamento)
                {
                    // The reason list is created on first use inside the loop. Because the table
                    // has at least one row at this point, the list exists after the loop.
                    if (vm.Reasons == null)
                    {
                        vm.Reasons = new ObservableCollection<ReasonClass>();
                    }

                    vm.Reasons.Add(new ReasonClass
                    {
                        IdReason = (int)motivo.IdMotivoCancelamento,
                        Reason = motivo.DescMotivoCancelamento
                    });
                }

                // A blank reason is assigned first and then the first reason in the list, so the
                // dialog opens with the first reason preselected.
                vm.SelectedReason = new ReasonClass();
                vm.SelectedReason = vm.Reasons.FirstOrDefault();
            };
            dialogCommand.DialogClosing += (s, e) =>
            {
                // Closing without confirming sets -1 and lets the dialog close.
                if (!e.DialogResult)
                {
                    result = -1;
                    return;
                }

                var vm = e.ViewModel as ReasonsViewModel;

                // Confirming with no reason selected shows a message and cancels the close, which
                // keeps the dialog open until a choice is made or the dialog is dismissed.
                if (vm.SelectedReason == null)
                {
                    vm.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Você deve escolher uma razão para o cancelamento." });
                    e.Cancel = true;
                }
            };
            dialogCommand.DialogClosed += (s, e) =>
            {
                if (!e.DialogResult)
                {
                    result = -1;
                    return;
                }

                var vm = e.ViewModel as ReasonsViewModel;
                // The id is cast to short without an overflow check. For example, an id of 40000
                // becomes -25536, which the caller would read as a cancel.
                result = (short) vm.SelectedReason.IdReason;
            };
            dialogCommand.Execute(null);

            return result;
        }

        /// <summary>
        /// Follows the same result rules as CancelReason (-1 stop, 0 not required, positive id),
        /// but for return reasons and the DevolSale reason type.
        /// </summary>
        short DevolReason(bool indicaDevolItem)
        {
            short result = -1;

            StatusWindowViewModel.Display("", "", true);

            // Unlike the cancel check, this parameter is read with an explicit default of false
            // and from the cache, so a missing parameter means no reason is required.
            if (!Parameter.GetParameter<bool>("OBRIGA_MOTIVO_DEVOLUCAO", defaultValue: false, inCache: true))
            {
                return result = 0;
            }

            ObservableCollection<LjvMotivoDevolucao> motivosDevol = LjvMotivoDevolucao.GetDevolReasons(indicaDevolItem);

            if (motivosDevol.Count == 0)
            {
                // An empty return reason table stops the return with -1 after the message.
                this.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "A tabela de motivos de devolução está vazia." });
                return result = -1;
            }

            ShowDialogWindowCommand dialogCommand = new ShowDialogWindowCommand(this, typeof(ReasonsView), true);
            dialogCommand.DialogCreated += (s, e) =>
            {
                var vm = e.ViewModel as ReasonsViewModel;

                vm.ReasonsType = ReasonsTypeEnum.DevolSale;

                foreach (LjvMotivoDevolucao motivo in motivosDevol)
                {
                    if (vm.Reasons == null)
                    {
                        vm.Reasons = new ObservableCollection<ReasonClass>();
                    }

                    vm.Reasons.Add(new ReasonClass
                    {
                        IdReason = (int)motivo.IdMotivoDevolucao,
                        Reason = motivo.DescMotivoDevolucao
                    });
                }

                vm.SelectedReason = new ReasonClass();
                // The dialog opens with the first return reason preselected, as in the cancel
                // dialog.
                vm.SelectedReason = vm.Reasons.FirstOrDefault();
            };
            dialogCommand.DialogClosing += (s, e) =>
            {
                if (!e.DialogResult)
                {
                    result = -1;
                    return;
                }

                var vm = e.ViewModel as ReasonsViewModel;

                // A confirmed close with no reason is refused, and the dialog stays open.
                if (vm.SelectedReason == null)
                {
                    vm.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Você deve escolher um motivo para a devolução." });
                    e.Cancel = true;
                }
            };
            dialogCommand.DialogClosed += (s, e) =>
            {
                if (!e.DialogResult)
                {
                    result = -1;
                    return;
                }

                var vm = e.ViewModel as ReasonsViewModel;
                // The same unchecked cast to short applies to return reason ids.
                result = (short)vm.SelectedReason.IdReason;
            };
            dialogCommand.Execute(null);

            return result;
        }

        private void CurrentSale_RequestInvoiceCancelReason(object sender, LjvAtendimento.RequestInvoiceCancelReasonEventArgs args)
        {			
			// The justification bound to the dialog is cleared first, so text left over from an
			// earlier cancellation is not offered again.
			this.InvoiceCancelReason = "";

			ShowDialogWindowCommand dialogCommand = new ShowDialogWindowCommand(this, typeof(InvoiceCancelReason), true);
			
            dialogCommand.DialogClosing += (s, e) =>
			{
				// Only a confirmed close is validated; dismissing the dialog always closes it.
				if(e.DialogResult == true)
				{
                    // Surrounding spaces do not count toward the minimum. For example, "  motivo
                    // " is 6 characters after trimming and is rejected, while 15 or more
                    // characters after trimming pass.
                    if (string.IsNullOrWhiteSpace(InvoiceCancelReason) || 
                        InvoiceCancelReason
                            .TrimStart()
                            .TrimEnd().Length < 15)
                    {
						this.DisplayMessage(new DisplayMessageWindowEventArgs{Message = "A justificativa deve conter ao menos 15 caracteres."});
						this.RaiseMoveFocus(nameof(this.InvoiceCancelReason));
						// Cancelling the close keeps the dialog open, with the cursor back in the
						// justification field.
						e.Cancel = true;
						return;
                    }
				}
			};

            dialogCommand.DialogClosed += (s, e) =>
            {
                if (!e.DialogResult)
                {
                    // Dismissing the dialog cancels the invoice cancellation on the event
                    // arguments.
                    args.Cancel = true;

                    // If the exchange is already finalized, the operator is told the operation
                    // will end and a new sale is started.
                    if (this.CurrentExchange.LxStatusAtendimento == LxStatusAtendimentoEnum.Finalizado)
                    {
                        this.DisplayMessage(new DisplayMessageWindowEventArgs { Message = "A operação será encerrada." });
                        this.NewSale(true);
                    }
                    
                    return;
                }
                else
                {
			        // The justification is passed on trimmed, the same way it was measured during
			        // validation.
			        args.ReasonText = InvoiceCancelReason
                        .TrimStart()
                        .TrimEnd();
                }
            };

			dialogCommand.Execute(null);
		}
        

        private void CurrentSale_ItemAdded(object sender, LjvAtendimento.ItemAddedEventArgs e)
        {
            // Every added item resets the quantity to one, so a quantity typed for one item does
            // not carry over to the next.
            ItemQuantity = Decimal.One;
        }

        #endregion
    }
}
