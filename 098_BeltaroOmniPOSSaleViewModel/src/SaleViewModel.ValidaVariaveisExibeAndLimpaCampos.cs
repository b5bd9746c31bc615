/*
 * Handles events raised by the current sale by opening modal dialogs and copying what the operator
 * enters back into the event arguments. It also switches which of three tabs a panel shows. Most
 * handlers follow one pattern: reset the bound view-model fields, build a ShowDialogWindowCommand
 * over a view type, and attach DialogCreated, DialogClosing or DialogClosed handlers. They then
 * call Execute and read DialogResult right after it, so they rely on Execute returning only once
 * the dialog has closed. Validation lives in DialogClosing, where setting dlgArgs.Cancel stops the
 * close, shows a message and usually moves focus to the failing field. ProcessaTrocaUX sends an
 * exchange request to a service client and reduces the answer to a list or null.
 */
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Sale.Business;
using System;
using System.Linq;
using System.Collections.ObjectModel;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.ServiceClient.Model;
using System.Collections.Generic;
using Beltaro.OmniPOS.ClientTools;
using Windows = System.Windows;
using Beltaro.OmniPOS.FiscalPrinter;
using System.Collections.Concurrent;
using Beltaro.OmniPOS.Sale.View;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    /// <summary>
    /// Central do Caixa.
    /// </summary>
    public partial class SaleViewModel : ShoppingCartViewModelBase
    {
        #region Private Methods

        /// <summary>
        ///  Valida quais variáveis a TabItem irá exibir.
        /// </summary>
        private bool ValidaVariaveisExibe(string Variavel)
        {
            // Each case makes exactly one of the three Visibility properties Visible and the other
            // two Collapsed, raising change notifications by string name. It then sets the
            // matching DisplayTab flag and TabItemIndex: 1 for stores, 2 for origin data, 3 for
            // attendances. Any other name falls to default and changes nothing.
            switch (Variavel)
            {
                case "ExibirLojas":
                    ExibirLojas = Windows.Visibility.Visible;
                    OnPropertyChanged("ExibirLojas");

                    ExibeDadosOrigem = Windows.Visibility.Collapsed;
                    OnPropertyChanged("ExibeDadosOrigem");

                    ExibeAtendimentos = Windows.Visibility.Collapsed;
                    OnPropertyChanged("ExibeAtendimentos");

                    DisplayTabLojas = true;
                    DisplayTabAtendimentos = false;
                    DisplayTabDadosOrigem = false;
                    TabItemIndex = 1;
                    RaiseMoveFocus(nameof(ExibirLojas));
                    break;
                case "ExibeDadosOrigem":
                    ExibirLojas = Windows.Visibility.Collapsed;
                    OnPropertyChanged("ExibirLojas");

                    ExibeAtendimentos = Windows.Visibility.Collapsed;
                    OnPropertyChanged("ExibeAtendimentos");

                    ExibeDadosOrigem = Windows.Visibility.Visible;
                    OnPropertyChanged("ExibeDadosOrigem");

                    DisplayTabLojas = false;
                    DisplayTabAtendimentos = false;
                    DisplayTabDadosOrigem = true;
                    TabItemIndex = 2;
                    RaiseMoveFocus(nameof(ExibeDadosOrigem));
                    break;
                case "ExibeAtendimentos":
                    ExibirLojas = Windows.Visibility.Collapsed;
                    OnPropertyChanged("ExibirLojas");

                    ExibeDadosOrigem = Windows.Visibility.Collapsed;
                    OnPropertyChanged("ExibeDadosOrigem");

                    ExibeAtendimentos = Windows.Visibility.Visible;
                    OnPropertyChanged("ExibeAtendimentos");

                    DisplayTabLojas = false;
                    DisplayTabAtendimentos = true;
                    DisplayTabDadosOrigem = false;
                    TabItemIndex = 3;
                    RaiseMoveFocus(nameof(ExibeDadosOrigem));
                    break;
                default:
                    break;
            }


            // The result is true whether or not the name matched a case, so callers cannot use it
            // to detect an unknown tab name.
            return true;
        }

        /// <summary>
        /// Runs for every item being added, but the dialog logic below only runs when the sale type
        /// is Devolvido and the item is a product/merchandise or a service.
        /// </summary>
        void CurrentSale_ItemAdding(object sender, Business.LjvAtendimento.ItemAddingEventArgs e)
        {
            // The promotional price display is hidden for every added item, before the return
            // check, so it also resets for ordinary sales.
            ExibePrecoPromocional = Windows.Visibility.Collapsed;

            //Verifica se parametro de busca automatica esta selecionado, ou item de entrará ser como troca em revenda.
            if (e.LxTipoAtendimento == LxTipoAtendimentoEnum.Devolvido
                &&
                 e.Item.LxTipoItem.InList(LxTipoItemEnum.Produto_Mercadoria, LxTipoItemEnum.Serviço))
            {
                // Passes a message argument object with no properties set.
                DisplayStatus(this, new DisplayMessageWindowEventArgs());

                ShowDialogWindowCommand dialogTeste = null;

                // Reads the search-type parameter with 0 as its default. The raw integer is kept,
                // because the fiscal-document check further down tests the raw value, not the
                // converted enum.
                var tipoBuscaAtendimentoOrigemParametro = Parameter.GetParameter<int>
                ("TIPO_BUSCA_ATENDIMENTO_ORIGEM_PARA_DEVOLUCAO", 0, true);

                // The first guard treats the enum as numbered from 0 to its member count minus
                // one. Any value outside that range falls back to Origem. For instance, with five
                // members both -1 and 7 become Origem, while 3 is cast directly.
                ProdutoDevolucaoTipoBusca = (tipoBuscaAtendimentoOrigemParametro < 0 ||
                                             tipoBuscaAtendimentoOrigemParametro > Enum.GetValues(typeof(TipoBuscaAtendimentoOrigemEnum))
                                                                                        .Cast<TipoBuscaAtendimentoOrigemEnum>()
                                                                                        .ToList().Count - 1)
                                             ? TipoBuscaAtendimentoOrigemEnum.Origem
                                             : (TipoBuscaAtendimentoOrigemEnum)tipoBuscaAtendimentoOrigemParametro;

                // The second guard accepts only four search types: Origem,
                // AutomaticaUltimoAtendimento, ConsultaNota and TrocaEntreLojas. Any other
                // in-range value is also replaced by Origem.
                ProdutoDevolucaoTipoBusca = !ProdutoDevolucaoTipoBusca.InList(TipoBuscaAtendimentoOrigemEnum.Origem
                                                                            , TipoBuscaAtendimentoOrigemEnum.AutomaticaUltimoAtendimento
                                                                            , TipoBuscaAtendimentoOrigemEnum.ConsultaNota
                                                                            , TipoBuscaAtendimentoOrigemEnum.TrocaEntreLojas)
                                            ? TipoBuscaAtendimentoOrigemEnum.Origem
                                            : ProdutoDevolucaoTipoBusca;

                //Verifica se é um parametro que precisa de NF-Origem.
                if (tipoBuscaAtendimentoOrigemParametro == 0 &&
                    (FiscalFile.Default.FiscalType == FiscalTypeEnum.NFC_e
                        || FiscalFile.Default.FiscalType == FiscalTypeEnum.NF_e
                        || FiscalFile.Default.FiscalType == FiscalTypeEnum.NFS_e
                    )
                   )
                {
                    //Verifica se atendimento possui nota fiscal eletrônica.
                    _DocumentTypeElectronic = true;
                }

                // Before this point, _DocumentTypeElectronic is set to true only when the raw
                // parameter is 0 and the fiscal type is NFC-e, NF-e or NFS-e; this method does not
                // reset it to false. The view is then chosen by search type: Origem uses
                // SaleItemSourceView, TrocaEntreLojas uses SaleExchangeStoresUXView, and the
                // remaining accepted types share SaleItemSourceViewBuscaAutomatica.
                if (ProdutoDevolucaoTipoBusca == TipoBuscaAtendimentoOrigemEnum.Origem)
                {
                    dialogTeste = new ShowDialogWindowCommand(this, typeof(SaleItemSourceView), true);
                }
                else if (ProdutoDevolucaoTipoBusca == TipoBuscaAtendimentoOrigemEnum.TrocaEntreLojas)
                {
                    dialogTeste = new ShowDialogWindowCommand(this, typeof(SaleExchangeStoresUXView), true);
                }
                else
                {
                    dialogTeste = new ShowDialogWindowCommand(this, typeof(SaleItemSourceViewBuscaAutomatica), true);
                }

                // Clears the original-sale fields before the dialog opens, so a document number or
                // COO from a previous return cannot leak into this one.
                ProdutoDevolucaoAtendimentoOriginal = null;
                ProdutoDevolucaoNumeroDocumentoOriginal = null;
                ProdutoDevolucaoCooOriginal = null;
                ProdutoDevolucaoEntradaManual = false;

                // The created handler ignores the dialog's own arguments and forwards the
                // item-adding event args, giving ProdutoDevolucao_DialogCreated access to the item
                // being returned.
                dialogTeste.DialogCreated += (s, dlgArgs) => ProdutoDevolucao_DialogCreated(e);

                // The closing handler is attached before Execute so it can take part in the close
                // of the dialog.
                dialogTeste.DialogClosing += SalesReturnDialog_InsertReturnedProductClosed;

                dialogTeste.DialogClosed +=
                    delegate (object s, DialogClosedEventArgs dlgArgs)
                    {
                        // ProdutoDevolucaoEntradaManual simply mirrors the dialog result: true
                        // when the operator confirmed, false otherwise.
                        ProdutoDevolucaoEntradaManual = (dlgArgs.DialogResult) ? true : false;
                    };

                dialogTeste.Execute(null);
            }

        }

        /// <summary>
        /// Limpa campos
        /// </summary>
        public void LimpaCampos()
        {
            // Resets the state used by the return-origin search: the state code goes to 0 and the
            // same-city flag to false. When ProdutoDevolucaoRead exists, its origin date range,
            // COO, electronic access key and document number are set to null. A null
            // ProdutoDevolucaoRead is skipped without error.
            LxUF = 0;
            IndicaMesmaCidadeOrigemLoja = false;
            if (ProdutoDevolucaoRead != null)
            {
                ProdutoDevolucaoRead.DataAtendimentoOrigem = null;
                ProdutoDevolucaoRead.DataAtendimentoOrigemFim = null;
                ProdutoDevolucaoRead.CooCupomFiscalOrigem = null;
                ProdutoDevolucaoRead.ChaveAcessoDocEletronico = null;
                ProdutoDevolucaoRead.NumeroDocFiscalOrigem = null;
            }
        }

        /// <summary>
        /// Processa troca dentro da faixa informada pelo operador.
        /// </summary>
        /// <param name="itemTrocaUX"> Informações do produto ar ser trocado. </param>
        List<ProcessaTrocaUXResult> ProcessaTrocaUX(ItemTrocaUX itemTrocaUX)
        {
            // Starts with an empty list, but every path below returns either the service list or
            // null, never this empty list.
            List<ProcessaTrocaUXResult> retorno = new List<ProcessaTrocaUXResult>();
            //Procura  na faixa informada pelo operador se o item posse ser trocado.
            try
            {
                // The using block disposes the service client as soon as the single call returns.
                using (var srv = new BuscaAtendimentoOrigemDevolucaoUXClient())
                {
                    retorno = srv.ProcessaTrocaDevolucaoUX(itemTrocaUX);
                }

                //Verifica se teve resultado positivo no processamento.
                if (!retorno.FirstOrDefault().Resultado)
                    return null;

                // Only the first entry's Resultado decides success: when it is false the whole
                // list is discarded and null is returned, even if later entries succeeded.
                return retorno;
            }
            catch (Exception)
            {
                // Any exception, including a failed service call or an empty result where
                // FirstOrDefault yields null and the member access throws, also produces null.
                // Callers therefore cannot tell a refused exchange from a failure.
                return null;
            }
        }

        void CurrentSale_SettingDiscount(object sender, Business.LjvAtendimento.SetDiscountEventArgs e)
        {
            var discount = e.RequestValue;
            var ForceDiscountReason = e.ForceDiscountReason;
        }

        void CurrentSale_SaleLoaded(object sender, Business.LjvAtendimento.SaleLoadedEventArgs e)
        {
            // A loaded sale gets the exchange context only when exchange-and-sale in one operation
            // is allowed and the sale type is Devolvido. Every other case, including a return when
            // that option is off, gets the normal sale context.
            if (PermiteVendaTrocaMesmaOperacao && e.Sale.LxTipoAtendimento == LxTipoAtendimentoEnum.Devolvido)
                SetExchangeContext(e.Sale);
            else
                SetSaleContext(e.Sale);
        }

        /// <summary>
        /// Inclui o número da nf manual no atendimento.
        /// </summary>
        void CurrentSale_PendingInvoice(object sender, Business.LjvAtendimento.PendingInvoiceEventArgs e)
        {
            // Opens the manual invoice dialog with this view model as its data context, so
            // NumberManualInvoice is the field the operator edits.
            var dialog = new ShowDialogWindowCommand(this, typeof(InvoiceManualView), true);

            dialog.DialogCreated +=
                delegate (object s, DialogCreatedEventArgs dlgArgs)
                {
                    // Clearing the number when the dialog is created keeps a number typed for an
                    // earlier invoice from being shown or returned again.
                    NumberManualInvoice = string.Empty;
                };

            dialog.Execute(null);

            // The dialog result is copied into InvoiceReturn; when it is false the method returns
            // early and InvoiceNumber is left untouched.
            e.InvoiceReturn = dialog.DialogResult;

            if (!e.InvoiceReturn)
            {
                return;
            }

            e.InvoiceNumber = NumberManualInvoice;
        }

        void CurrentSale_RequestCardInfo(object sender, Business.LjvAtendimento.RequestCardInfoEventArgs e)
        {
            // Resets every card field before the dialog opens. Installments and approval number
            // are prefilled from the event args, while the text fields are blanked, and a new
            // empty cardholder collection replaces any previous one.
            AvailableCardholders = new ObservableCollection<LjvAdmCartao>();
            CartaoParcelas = e.Installments;
            CartaoAprovacao = e.ApprovalNumber;
            DescModalidadeCartao = "";
            CartaoNumero = "";
            CartaoValidade = "";
            CartaoCodigoSeguranca = "";

            var dialog = new ShowDialogWindowCommand(this, typeof(CreditCardView), true);

            dialog.DialogCreated +=
                delegate (object s, DialogCreatedEventArgs dlgArgs)
                {
                    if (CreditDebitDesc == null)
                    {
                        // The type list is built only the first time and reused afterwards. The
                        // closing handler compares the selection to the exact text "Débito".
                        CreditDebitDesc = new List<String>() { "Débito", "Crédito", "Carteira digital" };
                    }
                    // The selection is cleared on every opening, so the operator must choose the
                    // card type again each time.
                    CreditDebitDescSelected = null;
                    RaiseMoveFocus(nameof(CreditDebitDesc));
                };

            dialog.DialogClosing +=
                delegate (object s, DialogClosingEventArgs dlgArgs)
                {
                    // When the operator cancels, the handler marks the card event as cancelled and
                    // skips every validation, letting the dialog close.
                    if (!dlgArgs.DialogResult)
                    {
                        e.Cancel = true;
                        return;
                    }

                    // Validation runs in a fixed order and stops at the first failure: card type,
                    // card administrator, installments, and then approval number. The approval
                    // number is required only when the OBRIGA_NUMERO_TITULO parameter is true.
                    // Each failure shows a message, cancels the close and moves focus to the
                    // offending field.
                    if (string.IsNullOrWhiteSpace(CreditDebitDescSelected))
                    {
                        DisplayMessage(new DisplayMessageWindowEventArgs
                        {
                            Message = "Você deve informar o tipo de cartão."
                        });

                        dlgArgs.Cancel = true;
                        RaiseMoveFocus(nameof(CreditDebitDesc));
                        return;
                    }

                    if (CartaoIdAdm == 0)
                    {
                        DisplayMessage(new DisplayMessageWindowEventArgs
                        {
                            Message = "Você deve informar a administradora de cartão."
                        });

                        dlgArgs.Cancel = true;
                        RaiseMoveFocus(nameof(CartaoIdAdm));
                        return;
                    }

                    if (CartaoParcelas == 0)
                    {
                        DisplayMessage(new DisplayMessageWindowEventArgs
                        {
                            Message = "Você deve colocar o número de parcelas."
                        });

                        dlgArgs.Cancel = true;
                        RaiseMoveFocus(nameof(CartaoParcelas));
                        return;
                    }

                    if (Parameter.GetParameter<Boolean>("OBRIGA_NUMERO_TITULO") && string.IsNullOrWhiteSpace(CartaoAprovacao))
                    {
                        DisplayMessage(new DisplayMessageWindowEventArgs
                        {
                            Message = "Você deve informar o número da aprovação."
                        });

                        dlgArgs.Cancel = true;
                        RaiseMoveFocus(nameof(CartaoAprovacao));
                        return;
                    }

                    // Because zero installments were already rejected, this limit check runs for
                    // any positive count. It passes 4 when the selected text is exactly "Débito"
                    // and 1 for any other choice, so "Crédito" and "Carteira digital" send the
                    // same value. A false answer from CheckLimitPayment keeps the dialog open with
                    // focus on installments.
                    if (CartaoParcelas >= 1)
                    {
                        //adiciona o parametro de débito ou crédito, caso retorne false, é porque estourou as parcelas.
                        if (!CurrentSale.CheckLimitPayment(CreditDebitDescSelected == "Débito" ? Convert.ToInt16(4) : Convert.ToInt16(1)
                                                                     , CurrentSale.ValorPagamento, CartaoParcelas, CartaoIdAdm, null))
                        {
                            dlgArgs.Cancel = true;
                            RaiseMoveFocus(nameof(CartaoParcelas));
                            return;
                        }
                    }
                };

            dialog.Execute(null);

            // The event is cancelled unless the dialog was confirmed. Only on confirmation are the
            // card fields copied out, including number, expiry and security code, which were
            // blanked before the dialog and hold whatever the dialog bound into them.
            e.Cancel = !dialog.DialogResult;
            if (e.Cancel) return;

            e.CardholderId = CartaoIdAdm;
            e.Installments = CartaoParcelas;
            e.ApprovalNumber = CartaoAprovacao;
            e.Number = CartaoNumero;
            e.ExpirationDate = CartaoValidade;
            e.SecurityCode = CartaoCodigoSeguranca;
        }

        void CurrentSale_RequestPosSelector(object sender, Business.LjvAtendimento.RequestPosSelectorEventArgs e)
        {
            // Unlike the other dialogs, this one gets its own new PosSelectorViewModel, and the
            // handlers reach it through dlgArgs.ViewModel.
            var dialog = new ShowDialogWindowCommand(new PosSelectorViewModel(), typeof(PosSelectorView), true);

            dialog.DialogCreated +=
                delegate (object s, DialogCreatedEventArgs dlgArgs)
                {
                    var viewModel = dlgArgs.ViewModel as PosSelectorViewModel;

                    // When no POS device is registered, creation is cancelled after a message. The
                    // outcome then depends only on DialogResult below.
                    if (viewModel.PaymentPOSList == null || viewModel.PaymentPOSList.Count == 0)
                    {
                        DisplayMessage(new DisplayMessageWindowEventArgs
                        {
                            Message = "Não existe equipamento POS cadastrado"
                        });

                        dlgArgs.Cancel = true;
                        return;
                    }
                };

            dialog.DialogClosing +=
                delegate (object s, DialogClosingEventArgs dlgArgs)
                {
                    // Operator cancellation marks the POS event as cancelled and skips the
                    // selection check.
                    if (!dlgArgs.DialogResult)
                    {
                        e.Cancel = true;
                        return;
                    }

                    var viewModel = dlgArgs.ViewModel as PosSelectorViewModel;

                    // A device must be selected; otherwise the close is cancelled so the operator
                    // can pick one.
                    if (viewModel.PaymentPOSItem == null)
                    {
                        DisplayMessage(new DisplayMessageWindowEventArgs
                        {
                            Message = "Selecione um equipamento POS"
                        });

                        dlgArgs.Cancel = true;
                        return;
                    }

                    // The device description is copied into the event before the serial is chosen,
                    // so it is set in both simulator and real modes.
                    e.DescricaoEquipamento = viewModel.PaymentPOSItem.Descricao;

                    // With HABILITA_SIMULADOR_POS on (default false), the serial is a random
                    // six-digit number from 111111 to 555554, since the upper bound of Next is
                    // exclusive. It is shown in a message box instead of the selected device's
                    // serial.
                    if (Parameter.GetParameter<Boolean>("HABILITA_SIMULADOR_POS", false, true))
                    {
                        e.SerialPos = new Random().Next(111111, 555555).ToString();
                        Windows.MessageBox.Show(e.SerialPos);
                    }
                    else
                    {
                        e.SerialPos = viewModel.PaymentPOSItem.Serial;
                    }
                };

            dialog.Execute(null);

            e.Cancel = !dialog.DialogResult;

            if (e.Cancel) return;
        }

        void CurrentSale_RequestPosInformation(object sender, Business.LjvAtendimento.RequestPosInformationEventArgs e)
        {
            // The view model is prefilled with the payment value and equipment from the event. The
            // closing handler only turns a cancelled dialog into a cancelled event; nothing is
            // copied back.
            var dialog = new ShowDialogWindowCommand(new PosInformationViewModel
            {
                ValorPagamento = e.ValorPagamento,
                EquipamentoPos = e.Equipamento
            },
            typeof(PosInformationView), true);

            dialog.DialogClosing +=
                delegate (object s, DialogClosingEventArgs dlgArgs)
                {
                    if (!dlgArgs.DialogResult)
                    {
                        e.Cancel = true;
                        return;
                    }
                };

            dialog.Execute(null);

            e.Cancel = !dialog.DialogResult;

            if (e.Cancel) return;
        }

        void CurrentSale_RequestPosCardInformation(object sender, Business.LjvAtendimento.RequestPosCardInformationEventArgs e)
        {
            // The view model is created here with the value from the event. The closing handler
            // reads Bin from this captured instance and the other fields from dlgArgs.ViewModel
            // cast to the same type.
            var viewModel = new PosCardInformationViewModel();
            viewModel.Valor = e.Valor;

            var dialog = new ShowDialogWindowCommand(viewModel, typeof(PosCardInformationView), true);

            dialog.DialogClosing +=
                delegate (object s, DialogClosingEventArgs dlgArgs)
                {
                    if (!dlgArgs.DialogResult)
                    {
                        e.Cancel = true;
                        return;
                    }

                    // When the dialog hands back no view model, all checks and copies are skipped
                    // and the close proceeds with the event fields unchanged.
                    if (dlgArgs.ViewModel != null)
                    {
                        var viewModelPosCardInformationView = dlgArgs.ViewModel as PosCardInformationViewModel;

                        // The card type must be chosen first, because the checks below depend on
                        // its Id.
                        if (viewModelPosCardInformationView.TipoFiltroCartaoMFESelected == null)
                        {
                            DisplayMessage(new DisplayMessageWindowEventArgs
                            {
                                Message = "Você deve informar o tipo do cartão.",
                                Image = MessageWindowImage.Warning,
                                Buttons = MessageWindowButton.Ok
                            });
                            dlgArgs.Cancel = true;
                            return;
                        }

                        // Only card types with Id 1 or 2 require Bin, last four digits, expiry
                        // date, cardholder name, modality description and NSU, checked in that
                        // order. Other types skip these fields.
                        if (viewModelPosCardInformationView.TipoFiltroCartaoMFESelected.Id.InList(1, 2))
                        {
                            if (string.IsNullOrWhiteSpace(viewModel.Bin))
                            {
                                DisplayMessage(new DisplayMessageWindowEventArgs
                                {
                                    Message = "Você deve informar o Bin do cartão.",
                                    Image = MessageWindowImage.Warning,
                                    Buttons = MessageWindowButton.Ok
                                });
                                dlgArgs.Cancel = true;
                                return;
                            }

                            if (string.IsNullOrWhiteSpace(viewModelPosCardInformationView.UltimosQuatroDigitos))
                            {
                                DisplayMessage(new DisplayMessageWindowEventArgs
                                {
                                    Message = "Você deve informar os últimos quatro dígitos do cartão.",
                                    Image = MessageWindowImage.Warning,
                                    Buttons = MessageWindowButton.Ok
                                });
                                dlgArgs.Cancel = true;
                                return;
                            }

                            if (string.IsNullOrWhiteSpace(viewModelPosCardInformationView.ValidadeCartao))
                            {
                                DisplayMessage(new DisplayMessageWindowEventArgs
                                {
                                    Message = "Você deve informar a data de validade do cartão.",
                                    Image = MessageWindowImage.Warning,
                                    Buttons = MessageWindowButton.Ok
                                });
                                dlgArgs.Cancel = true;
                                return;
                            }

                            if (string.IsNullOrWhiteSpace(viewModelPosCardInformationView.NomeClienteCartao))
                            {
                                DisplayMessage(new DisplayMessageWindowEventArgs
                                {
                                    Message = "Você deve informar o nome do cliente no cartão.",
                                    Image = MessageWindowImage.Warning,
                                    Buttons = MessageWindowButton.Ok
                                });
                                dlgArgs.Cancel = true;
                                return;
                            }

                            if(string.IsNullOrWhiteSpace(viewModelPosCardInformationView.DescModalidadeCartao))
                            {
                                DisplayMessage(new DisplayMessageWindowEventArgs
                                {
                                    Message = "Você deve informar a credenciadora do cartão.",
                                    Image = MessageWindowImage.Warning,
                                    Buttons = MessageWindowButton.Ok
                                });
                                dlgArgs.Cancel = true;
                                return;
                            }

                            if (string.IsNullOrWhiteSpace(viewModelPosCardInformationView.Nsu))
                            {
                                DisplayMessage(new DisplayMessageWindowEventArgs
                                {
                                    Message = "Você deve informar o NSU do cartão.",
                                    Image = MessageWindowImage.Warning,
                                    Buttons = MessageWindowButton.Ok
                                });
                                dlgArgs.Cancel = true;
                                return;
                            }
                        }

                        // For every card type the administrator id must be nonzero, the value
                        // nonzero and the authorization code filled, in that order.
                        if (viewModelPosCardInformationView.CartaoIdAdm == 0)
                        {
                            DisplayMessage(new DisplayMessageWindowEventArgs
                            {
                                Message = "Você deve selecionar a credenciadora do cartão.",
                                Image = MessageWindowImage.Warning,
                                Buttons = MessageWindowButton.Ok
                            });
                            dlgArgs.Cancel = true;
                            return;
                        }

                        if (viewModelPosCardInformationView.Valor == 0)
                        {
                            DisplayMessage(new DisplayMessageWindowEventArgs
                            {
                                Message = "Você deve informar o valor.",
                                Image = MessageWindowImage.Warning,
                                Buttons = MessageWindowButton.Ok
                            });
                            dlgArgs.Cancel = true;
                            return;
                        }

                        if (string.IsNullOrWhiteSpace(viewModelPosCardInformationView.CodigoAutorizacao))
                        {
                            DisplayMessage(new DisplayMessageWindowEventArgs
                            {
                                Message = "Você deve informar o código de autorização do cartão.",
                                Image = MessageWindowImage.Warning,
                                Buttons = MessageWindowButton.Ok
                            });
                            dlgArgs.Cancel = true;
                            return;
                        }

                        // The event args are filled only after every check has passed, inside the
                        // closing handler. e.Valor is overwritten with the value from the view
                        // model, which starts as the event's value.
                        e.CardholderId = viewModelPosCardInformationView.CartaoIdAdm;
                        e.Bin = viewModelPosCardInformationView.Bin;
                        e.CodigoAutorizacao = viewModelPosCardInformationView.CodigoAutorizacao;
                        e.UltimosQuatroDigitos = viewModelPosCardInformationView.UltimosQuatroDigitos.Right(4);
                        e.ValidadeCartao = viewModelPosCardInformationView.ValidadeCartao;
                        e.CreditDebitDescSelected = viewModelPosCardInformationView.TipoFiltroCartaoMFESelected.Descricao;
                        e.NomeClienteCartao = viewModelPosCardInformationView.NomeClienteCartao;
                        e.DescModalidadeCartao = viewModelPosCardInformationView.DescModalidadeCartao;
                        e.Nsu = viewModelPosCardInformationView.Nsu;
                        e.Valor = viewModelPosCardInformationView.Valor;
                    }
                };

            dialog.Execute(null);

            // The cancel flag is recomputed from DialogResult after the dialog closes, so it
            // reflects the final outcome whatever the closing handler set earlier.
            e.Cancel = !dialog.DialogResult;

            if (e.Cancel) return;
        }

        #endregion
    }
}
