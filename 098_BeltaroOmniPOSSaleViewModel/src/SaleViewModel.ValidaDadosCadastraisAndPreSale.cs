/*
 * Checks customer registration data needed for NFC-e and NF-e fiscal documents, shows a dialog
 * that lists OMS pre-sale orders and returns the one picked, and loads a chosen pre-sale into a
 * new LjvAtendimento that replaces CurrentSale. Both validators return an empty string when
 * nothing is missing. Otherwise they return either a single delivery-address message or a string
 * of CRLF-terminated field labels. SetPreSaleSelected reads ConfirmPreSaleData once and then
 * clears it. It calls AddPreSale; on failure it falls back to a new sale, and on success it swaps
 * the sale in and may query promotions.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Base.View;
using Beltaro.OmniPOS.Promotion.Business;
using Beltaro.OmniPOS.Promotion.Business.Model;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.ServiceClient.Customer;
using Beltaro.OmniPOS.ServiceClient.Request;
using Beltaro.OmniPOS.VisualTools;
using System.Collections.Generic;
using System;
using System.Linq;
using Telerik.Windows.Controls;
using System.Windows;
using Beltaro.OmniPOS.ClientTools;
using System.Collections.ObjectModel;
using SQLite;
using Beltaro.OmniPOS.Sale.View;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    using LjvPedido = Beltaro.OmniPOS.ServiceClient.Request.LjvPedido;

    public partial class SaleViewModel : ShoppingCartViewModelBase
    {
        #region Pre Venda

        /// <summary>
        /// Address fields are read from the chosen delivery address, while CPF and the IBGE code
        /// come from the customer record. For example, if CPF and CEP are missing, the result is
        /// "CPF\r\nCEP\r\n".
        /// </summary>
        private string ValidaDadosCadastraisNFCE(CrmPfj currentCustomer, int? idEnderecoEntrega)
        {
            var _ret = string.Empty;
            var _msgret = "Endereço de entrega não identificado.";

            // A zero id is handled like null. In both cases, and when the id matches no address,
            // only the single address message is returned and no field checks run.
            if (idEnderecoEntrega == null || idEnderecoEntrega == 0)
                _ret += _msgret;
            else
            {
                // The address is matched by IdEndereco; if several match, the first one is used.
                var endereco = currentCustomer.CrmPfjEnderecoList.Where(it => it.IdEndereco == idEnderecoEntrega).FirstOrDefault();

                if (endereco == null)
                    _ret += _msgret;
                else
                {
                    if (currentCustomer.CnpjCpf.IsNullOrEmpty())
                        _ret += "CPF\r\n";
                    if (endereco.Logradouro.IsNullOrEmpty())
                        _ret += "Logradouro\r\n";
                    if (endereco.Numero.IsNullOrEmpty())
                        _ret += "Número\r\n";
                    if (endereco.Bairro.IsNullOrEmpty())
                        _ret += "Bairro\r\n";
                    if (endereco.Cidade.IsNullOrEmpty())
                        _ret += "Cidade\r\n";
                    if (endereco.Cep.IsNullOrEmpty())
                        _ret += "CEP\r\n";
                    if (currentCustomer.CodMunicipioIbge.IsNullOrEmpty())
                        _ret += "Codigo município IBGE\r\n";
                    if (endereco.DescUf.IsNullOrEmpty())
                        _ret += "UF\r\n";
                    if (endereco.DescPais.IsNullOrEmpty())
                        _ret += "Pais\r\n";
                }
            }

            return _ret;
        }

        /// <summary>
        /// The address id must be set and must match one of the customer's addresses, just as for
        /// NFC-e. After that, though, every check reads the customer's own Cep, Logradouro, Numero,
        /// Bairro and DescUf, not the address record. The checks are also stricter: the CEP must
        /// pass IsValidCEP, and Logradouro and Bairro need at least two characters.
        /// </summary>
        private string ValidaDadosCadastraisNFE(CrmPfj currentCustomer, int? idEnderecoEntrega)
        {
            var _ret = string.Empty;
            var _msgret = "Endereço de entrega não identificado.";            

            if (idEnderecoEntrega == null || idEnderecoEntrega == 0)
                _ret += _msgret;
            else
            {
                var endereco = currentCustomer.CrmPfjEnderecoList.Where(it => it.IdEndereco == idEnderecoEntrega).FirstOrDefault();

                if (endereco == null)
                    _ret += _msgret;
                else
                {
                    if (currentCustomer.CnpjCpf.IsNullOrEmpty())
                        _ret += "CPF/CNPJ\r\n";
                    // State registration is required only when PfPj is false.
                    if (!currentCustomer.PfPj && currentCustomer.RgIe.IsNullOrEmpty())
                        _ret += "Inscrição Estadual\r\n";
                    // The name is reported missing only when both the full name and NomeCliente
                    // are blank.
                    if ((currentCustomer.RazaoSocialNomeCompleto.IsNullOrEmpty() &&
                                currentCustomer.NomeCliente.IsNullOrEmpty()))
                        _ret += "Nome completo ou Nome fantasia apelido\r\n";
                    // Short-circuit evaluation means IsValidCEP is only reached for a non-empty
                    // CEP.
                    if (currentCustomer.Cep.IsNullOrEmpty() || !currentCustomer.Cep.IsValidCEP())
                        _ret += "Cep (inválido ou em branco)\r\n";
                    // A one-character value such as "R" is reported just as a blank one is.
                    if (currentCustomer.Logradouro.IsNullOrEmpty() || currentCustomer.Logradouro.Length < 2)
                        _ret += "Logradouro\r\n";
                    if (currentCustomer.Numero.IsNullOrEmpty())
                        _ret += "Número\r\n";
                    if (currentCustomer.Bairro.IsNullOrEmpty() || currentCustomer.Bairro.Length < 2)
                        _ret += "Bairro\r\n";
                    if (currentCustomer.DescUf.IsNullOrEmpty())
                        _ret += "UF\r\n";
                }
            }

            return _ret;
        }

        /// <summary>
        /// The selected order is returned, or null when the dialog is cancelled or nothing is
        /// selected. identifier is shown either as the multiple-fulfillment order number or as the
        /// customer's CPF/CNPJ, depending on indicaPedidoFulFillment.
        /// </summary>
        private LjvPedido ShowOmsPreSaleList(List<LjvPedido> ljvPedidolist, string identifier, PreSaleListViewModel preSaleListViewModel, bool indicaPedidoFulFillment = false)
        {
            LjvPedido ljvPedidoSelected = null;
            var showDialogWindowCommand = new ShowDialogWindowCommand(this, typeof(OmsPreSaleListView), true);
            // The dialog's view model is filled when the dialog is created, using the list and
            // labels passed in.
            showDialogWindowCommand.DialogCreated += (s, e) =>
            {
                var viewModel = e.ViewModel as OmsPreSaleListViewModel;
                viewModel.OmsPreSaleList = new ObservableCollection<LjvPedido>(ljvPedidolist);
                // The two modes switch which panel is visible: the fulfillment panel or the
                // CPF/CNPJ panel.
                if (indicaPedidoFulFillment)
                {
                    viewModel.StackPanelVisibilityCpfCnpj = Visibility.Collapsed;
                    viewModel.StackPanelVisibilityMultiplosFulFillments = Visibility.Visible;
                    viewModel.MultiplosFulFillmentsMessage = "Pedido Múltiplo: ";
                    viewModel.PedidoMultiplosFulFillments = identifier;
                }
                else{
                    viewModel.StackPanelVisibilityCpfCnpj = Visibility.Visible;
                    viewModel.StackPanelVisibilityMultiplosFulFillments = Visibility.Collapsed;
                    // The label reads CPF only when identifier passes IsValidCPF; any other value,
                    // including a malformed CPF, is labelled CNPJ.
                    viewModel.CpfCnpjMessage = $@"Pedido(s) para o {(identifier.IsValidCPF() ? "CPF" : "CNPJ")}: ";
                    viewModel.CpfCnpj = identifier;
                }
                viewModel.QtdMessage = "Quantidade de pedido(s): ";
                viewModel.Qtd = ljvPedidolist.Count;
            };
            // This handler writes to the captured local. A false DialogResult, or no selection,
            // leaves it null.
            showDialogWindowCommand.DialogClosing += (s, e) =>
            {
                var viewModel = e.ViewModel as OmsPreSaleListViewModel;
                if (!e.DialogResult)
                    return;
                if (viewModel.SelectedOmsPreSale != null)
                    ljvPedidoSelected = viewModel.SelectedOmsPreSale;
            };
            // The returned value is whatever the closing handler stored by the time Execute
            // returns.
            showDialogWindowCommand.Execute(null);
            return ljvPedidoSelected;
        }
        
        /// <summary>
        /// Builds a new sale from viewModel.SelectedPreSale, started on the terminal's current cash
        /// control. Customer, salesman and intermediator are copied from ConfirmPreSaleData, and
        /// then the pre-sale items are loaded through AddPreSale. It returns false after resetting
        /// to a new sale when loading fails, and true once the new sale is CurrentSale.
        /// </summary>
        private bool SetPreSaleSelected(PreSaleListViewModel viewModel)
        {
            var novoAtendimento = BeltaroActivator.CreateInstance<LjvAtendimento>();
            // Only a positive sale-operation id is copied; otherwise the new sale keeps its
            // default.
            if (viewModel.SelectedPreSale.IdOperacaoVenda != null && viewModel.SelectedPreSale.IdOperacaoVenda > 0)
                novoAtendimento.IdOperacaoVenda = viewModel.SelectedPreSale.IdOperacaoVenda;

            // IdCaixaCtrl.Value requires the terminal status to hold a cash control id.
            novoAtendimento.Start(MainWindowViewModel.Current.TerminalStatus.IdCaixaCtrl.Value, true);
            novoAtendimento.FiscalPrinter = MainWindowViewModel.Current.FiscalPrinter;
            novoAtendimento.PromotionEngine = new PromotionEngine();
            // These handlers let messages and prompts raised while AddPreSale runs reach this view
            // model; they are detached again on both exit paths.
            novoAtendimento.DisplayMessageWindow += DisplayMessage;
            novoAtendimento.DisplayStatusWindow += DisplayStatus;
            novoAtendimento.SelectSalesman += CurrentSale_SelectSalesman;
            novoAtendimento.SelectCustomer += CurrentSale_SelectCustomer;
            novoAtendimento.DiscountSource.DisplayMessageWindow += DisplayMessage;
            novoAtendimento.DiscountSource.DisplayStatusWindow += DisplayStatus;
            novoAtendimento.SelectCanalVenda += CurrentSale_SelectCanalVenda;

            if (CurrentSale != null)
                novoAtendimento.IdCanalVendaLoja = CurrentSale.IdCanalVendaLoja;

            // The confirmed customer is written to both CurrentSale and the new sale.
            // CurrentSale's customer is the one passed to AddPreSale and later copied again.
            if (ConfirmPreSaleData != null && ConfirmPreSaleData.CurrentCustomer != null)
            {
                CurrentSale.CurrentCustomer = ConfirmPreSaleData.CurrentCustomer;
                CurrentSale.IdCrmPfj = ConfirmPreSaleData.CurrentCustomer.IdCrmPfj;
                CurrentSale.NomeClienteVarejo = ConfirmPreSaleData.NomeClienteVarejo;
                CurrentSale.CpfCnpj = ConfirmPreSaleData.CurrentCustomer.CnpjCpf;

                novoAtendimento.CurrentCustomer = CurrentSale.CurrentCustomer;
                novoAtendimento.IdCrmPfj = ConfirmPreSaleData.CurrentCustomer.IdCrmPfj;
                novoAtendimento.NomeClienteVarejo = ConfirmPreSaleData.NomeClienteVarejo;
                novoAtendimento.CpfCnpj = ConfirmPreSaleData.CurrentCustomer.CnpjCpf;
            }
            // Salesman priority: an explicitly chosen salesman when EscolheVendedor is set;
            // otherwise the first vendor of the pre-sale, looked up locally by id. That lookup can
            // yield null.
            if (ConfirmPreSaleData != null && ConfirmPreSaleData.EscolheVendedor && ConfirmPreSaleData.SelectedSalesmanForPresaleItensNull != null)
                novoAtendimento.CurrentSalesman = ConfirmPreSaleData.SelectedSalesmanForPresaleItensNull;
            else if (ConfirmPreSaleData != null && ConfirmPreSaleData.LjvPedidoVendedorList != null && ConfirmPreSaleData.LjvPedidoVendedorList.Count() > 0)
            {
                int idVendedorSecundario = ConfirmPreSaleData.LjvPedidoVendedorList.FirstOrDefault().IdVendedor;
                var vendedorSecundario = ModelBase<LjvVendedorModel>.Query<LjvVendedor>(it =>
                    it.IdVendedor == idVendedorSecundario).FirstOrDefault();
                novoAtendimento.CurrentSalesman = vendedorSecundario;
            }

            #region LiquidaEcommerce


            if (ConfirmPreSaleData != null && ConfirmPreSaleData.CurrentIntermediator != null)
            { 
                novoAtendimento.CurrentIntermediator = ConfirmPreSaleData.CurrentIntermediator;
                novoAtendimento.CnpjIntermediador = ConfirmPreSaleData.CurrentIntermediator.CNPJIntermediador;
            }
            #endregion

            // ConfirmPreSaleData is consumed here, so it does not carry over to the next pre-sale.
            ConfirmPreSaleData = null;
            novoAtendimento.IdPedidoRequest = viewModel.SelectedPreSale.IdPedido;
            novoAtendimento.NumeroPedidoRequest = viewModel.SelectedPreSale.NumeroPedido;
            novoAtendimento.RequestLocal = viewModel.SelectedPreSale.RequestLocal;
            novoAtendimento.IpTerminal = viewModel.SelectedPreSale.IpTerminal;
            novoAtendimento.LxPedidoOrigem = viewModel.SelectedPreSale.LxPedidoOrigem;

            if (!novoAtendimento.AddPreSale(viewModel.SelectedPreSale.IdPedido, viewModel.SelectedPreSale.NumeroPedido, false, CurrentSale.CurrentCustomer))
            {
                // On failure, the failed sale briefly becomes CurrentSale. Its handlers are
                // detached, then NewSale replaces it and the context and customer are refreshed
                // before the failed object is disposed.
                CurrentSale = novoAtendimento;
                novoAtendimento.DisplayMessageWindow -= DisplayMessage;
                novoAtendimento.DisplayStatusWindow -= DisplayStatus;
                novoAtendimento.SelectSalesman -= CurrentSale_SelectSalesman;
                novoAtendimento.SelectCustomer -= CurrentSale_SelectCustomer;
                NewSale(updateDiscount: true);
                SetSaleContext();
                SetCustomer();
                novoAtendimento.Dispose();
                novoAtendimento = null;
                return false;
            }

            novoAtendimento.DisplayMessageWindow -= DisplayMessage;
            novoAtendimento.DisplayStatusWindow -= DisplayStatus;
            novoAtendimento.SelectSalesman -= CurrentSale_SelectSalesman;
            novoAtendimento.SelectCustomer -= CurrentSale_SelectCustomer;
            novoAtendimento.DiscountSource.DisplayMessageWindow -= DisplayMessage;
            novoAtendimento.DiscountSource.DisplayStatusWindow -= DisplayStatus;
            // Offering selection, promotion engine and discount source start fresh, and
            // QttyValidItems counts the items just loaded. Discounts stay editable unless the
            // sale's status is orcamento.
            novoAtendimento.OfferingListSelection = new ObservableCollection<PrmPromocaoOfferingSku>();
            novoAtendimento.QttyValidItems = novoAtendimento.LjvAtendimentoItemList.Count;
            novoAtendimento.PromotionEngine = new PromotionEngine();

            novoAtendimento.DiscountSource = new DiscountSource
            {
                CanChangeDiscount = novoAtendimento.LxStatusAtendimento != LxStatusAtendimentoEnum.orcamento
            };

            // If the previous sale has a salesman, it overwrites whatever salesman was set above.
            // Salesman and customer are copied into new instances, so the new sale does not share
            // objects with the old one.
            if (CurrentSale.CurrentSalesman != null)
            {
                novoAtendimento.CurrentSalesman = new LjvVendedor();
                novoAtendimento.CurrentSalesman.CopyPropertiesFrom(CurrentSale.CurrentSalesman);
            }

            if (CurrentSale.CurrentCustomer != null)
            {
                novoAtendimento.CurrentCustomer = new CrmPfj();
                novoAtendimento.CurrentCustomer.CopyPropertiesFrom(CurrentSale.CurrentCustomer);
            }


            // The exchange context points at the same salesman and customer instances as the new
            // sale.
            CurrentExchange.CurrentSalesman = novoAtendimento.CurrentSalesman;
            CurrentExchange.CurrentCustomer = novoAtendimento.CurrentCustomer;

            // The new sale becomes current before totals, context and customer are recalculated
            // against it.
            CurrentSale = novoAtendimento;
            CalculateTotalValue();
            SetSaleContext();
            SetCustomer();

            // Focus goes to the last loaded item, or null when the pre-sale has no items.
            CurrentItem = CurrentSale.LjvAtendimentoItemList.LastOrDefault();

            // Promotions are queried only when HABILITA_PROMO_BOT is true (default false), the
            // sale is not a payment-link sale, and its origin is not InternetPickup.
            if (Parameter.GetParameter<bool>("HABILITA_PROMO_BOT", false) &&
                !CurrentSale.AtendimentoLinkPgto() && CurrentSale.LxPedidoOrigem != LxPedidoOrigemEnum.InternetPickup)
            {
                var pe = new PromotionEngine();

                if (!CurrentSale.IsNullOrEmpty())
                {
                    pe.Source = CurrentSale.CreatePromotionSource();

                }

                // A query needs a source with either a customer or at least one item.
                if (pe.Source != null && (pe.Source.CurrentCustomer != null || pe.Source.ItemList.Count() > 0))
                {
                    OnDisplayStatusWindow(new DisplayMessageWindowEventArgs()
                    {
                        Message = "Consultando promoções."
                    });

                    StatusWindowViewModel.Display("Consultando promoções.", "", true);

                    // Earlier promotions are cleared before the query. If it throws, the error is
                    // shown and the method carries on with whatever list remains.
                    CurrentSale.ClearPromotions();
                    try
                    {
                        // A budget (orcamento) sale gets an empty promotion list instead of a
                        // query.
                        if (CurrentSale.LxStatusAtendimento != LxStatusAtendimentoEnum.orcamento)
                            CurrentSale.PromotionList = pe.GetCurrentPromos(false, false);
                        else
                            CurrentSale.PromotionList = new ObservableCollection<PrmPromocao>();
                    }
                    catch (Exception ex)
                    {
                        DisplayMessage(new DisplayMessageWindowEventArgs()
                        {
                            Message = "Ocorreu um erro ao tentar consultar promoções" + Environment.NewLine + ex.Message,
                            Image = MessageWindowImage.Error
                        });
                    }
                    // Suggested promotions (IndicaSugestao true) go to SuggestedPromotions, and
                    // the first non-suggested one is applied automatically. For example, with [A
                    // suggested, B, C], SuggestedPromotions becomes [A] and B's discount is
                    // calculated. If the list has entries but none is suggested,
                    // SuggestedPromotions keeps its previous value.
                    if (CurrentSale.PromotionList != null && CurrentSale.PromotionList.Count() > 0)
                    {
                        if(CurrentSale.PromotionList.Where(h => h.IndicaSugestao == true).Count() > 0)
                        {
                            SuggestedPromotions = new ObservableCollection<PrmPromocao>(CurrentSale.PromotionList.Where(f => f.IndicaSugestao == true));
                        }

                        var aux = CurrentSale.PromotionList.Where(h => h.IndicaSugestao == false).ToList();
                        if (aux.Count() > 0)
                        {
                            CurrentSale.SelectedPromotion = aux.FirstOrDefault();
                            CurrentSale.CalculateDiscountPromotions();
                        }

                    }
                    else
                        SuggestedPromotions = null;

                    // Clears the status window shown while querying.
                    StatusWindowViewModel.Display("", "", true);
                }
            }


            // The salesman is matched by id against AvailableSalesmen, because the sale holds a
            // copy rather than the list's instance; the result is null if no entry matches.
            if (CurrentSale.CurrentSalesman != null)
                SelectedSalesman = AvailableSalesmen.FirstOrDefault(it => it.IdVendedor == CurrentSale.CurrentSalesman.IdVendedor);

            return true;

        }
        #endregion
    }
}
