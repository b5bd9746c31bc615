/*
 * Handles a credit-contract payment on the current sale or exchange. CrediarioConvenio checks the
 * amount, lets ProcessaPagamentoOffline settle or reuse stored offline payments, asks for the
 * customer's CPF/CNPJ when no customer is set, lets the operator pick a contract and installment
 * plan, reserves the balance, then writes interest or discount and one payment per installment
 * into the operation. The steps pass results through instance fields (cnpjCpf,
 * contratoSelecionado, condicaoPagamentoSelecionado, financeiroCreditoResult, saldoReservado), so
 * call order matters. When the customer service is unreachable and a matching offline record
 * exists, the dialogs and reservation call are skipped and the stored contract data is used.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Base.ViewModel;
using Beltaro.OmniPOS.Base.ViewModel.Command;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.Invoice;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using Keyboard = System.Windows.Input.Keyboard;
using Beltaro.OmniPOS.Sale.View;

namespace Beltaro.OmniPOS.Sale.ViewModel
{
    public partial class SaleViewModel : ShoppingCartViewModelBase
    {
        /// <summary>
        /// Returns false when the amount is too high, a dialog is cancelled, or the search or
        /// reservation fails. Returns true both when installments were added and when nothing could
        /// be selected.
        /// </summary>
        private bool CrediarioConvenio(short lxIdTipoPgto)
        {
            // The exchange is used only when the sale is not valid but the exchange is. Otherwise
            // the sale is used, even if both are valid.
            LjvAtendimento operation = !IsValidSale && IsValidExchange ? CurrentExchange : CurrentSale;
            // A zero ValorPagamento means nothing was typed, so the whole remaining balance is
            // charged. For example, a SaldoAPagar of 200.00 with no typed value gives valorPagar
            // 200.00.
            var valorPagar = (operation.ValorPagamento != 0M) ? operation.ValorPagamento : operation.SaldoAPagar;

            // Charging more than the remaining balance is refused before any service or dialog is
            // touched.
            if (valorPagar > operation.SaldoAPagar)
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = "O valor informado é maior que o saldo a pagar.", Buttons = MessageWindowButton.OK, Image = MessageWindowImage.Warning });
                return false;
            }

            // Must run before the dialogs: when it sets reaproveitaOffline, it has already filled
            // contratoSelecionado, condicaoPagamentoSelecionado and cnpjCpf, and every later step
            // short-circuits on that flag.
            ProcessaPagamentoOffline(operation, valorPagar, out var reaproveitaOffline);

            bool feitaNovaConsulta = false;
            // Without a customer on the operation, the document number must be asked for first.
            // The contract search then happens further down, using the typed cnpjCpf.
            if (CurrentSearchCustomer == null)
            {
                if (!ExecuteProvideCnpjCpfView(valorPagar, reaproveitaOffline))
                    return false;
                feitaNovaConsulta = true;
            }
            else
            {
                // With a known customer, the customer's document is searched directly, so no
                // second search is made below.
                if (!ExecuteContractSelectorView(valorPagar, CurrentSearchCustomer.CnpjCpf, lxIdTipoPgto, reaproveitaOffline))
                    return false;
            }

            // Still true in the offline-reuse path, because RecuperaContratoSelecionado has set
            // cnpjCpf.
            if (!String.IsNullOrWhiteSpace(cnpjCpf) || CurrentSearchCustomer != null)
            {
                // feitaNovaConsulta ensures only the typed-document path opens the contract
                // selector here.
                if (feitaNovaConsulta && !ExecuteContractSelectorView(valorPagar, cnpjCpf, lxIdTipoPgto, reaproveitaOffline))
                    return false;

                // Null here means no plan was chosen and no offline plan was recovered. The method
                // then returns true without adding payments.
                if (condicaoPagamentoSelecionado != null)
                {
                    // Reserves the balance with status Reservado. The amount actually sent is
                    // recomputed from the same installments inside AtualizaSaldo.
                    if (!ExecuteAtualizaSaldo(operation, (condicaoPagamentoSelecionado.Parcelas.Sum(p => p.VlrParcelaComJuros)), DateTime.Now, LxStatusContratoCreditoEnum.Reservado, reaproveitaOffline))
                        return false;

                    // A null result or Resultado false with no message makes ExecuteAtualizaSaldo
                    // return true. This check then silently skips adding payments.
                    if (saldoReservado != null && saldoReservado.Resultado)
                    {
                        decimal valorParcelas = decimal.Zero;
                        decimal valorJuros = decimal.Zero;
                        decimal taxaDesconto = decimal.Zero;
                        decimal valorDesconto = decimal.Zero;

                        // Expects SelectedCondition to hold an entry for this payment type. That
                        // single entry is reused as the template for every installment below.
                        var condicaoParcela = SelectedCondition.LjvCondicaoPagamentoParcelaList.Where(it => it.LxIdTipoPgto == lxIdTipoPgto).FirstOrDefault();

                        valorParcelas = condicaoPagamentoSelecionado.Parcelas.Sum(it => it.VlrParcelaComJuros);
                        valorJuros = condicaoPagamentoSelecionado.Parcelas.Sum(it => it.VlrJurosParcela);
                        taxaDesconto = condicaoPagamentoSelecionado.TaxaDesconto;
                        condicaoParcela.IdContratoCreditoDependente = contratoSelecionado.IdContratoCreditoDependente;

                        //Calcula valor da diferença entre o valor à financiar x valores das parcelas.
                        var valorAFinanciar = condicaoPagamentoSelecionado.VlrFinanciamento + condicaoPagamentoSelecionado.VlrJurosTotal - valorParcelas;
                        // A positive gap is taken off the interest so interest matches the
                        // installments. With summed per-installment interest of 10.01 and a gap of
                        // 0.01, valorJuros becomes 10.00.
                        if (valorAFinanciar > Decimal.Zero)
                        {
                            valorJuros -= valorAFinanciar;

                        }
                        else if (valorAFinanciar < Decimal.Zero && taxaDesconto == decimal.Zero)
                        {
                            valorJuros += valorAFinanciar * -1;
                        }

                        // Writes the adjusted interest back to the chosen plan, which is later
                        // stored on the contract.
                        condicaoPagamentoSelecionado.VlrJurosTotal = valorJuros;

                        //Adiciona acréscimo de juros caso a origem do juros seja contrato;
                        if (valorJuros > Decimal.Zero)
                        {
                            // TipoContratoCredito 1 records the surcharge under Convenio; any
                            // other type records it under LimiteDeCredito.
                            LxOrigemDescontoEnum lxOrigemDesconto = contratoSelecionado.TipoContratoCredito == 1 ? LxOrigemDescontoEnum.Convenio : LxOrigemDescontoEnum.LimiteDeCredito;

                            contratoSelecionado.ValorJurosOuDesconto = valorJuros;
                            contratoSelecionado.LxOrigemDesconto = lxOrigemDesconto;
                            contratoSelecionado.ValorFinanciado = valorPagar;

                            // Saves the operation and raises change notifications so balance and
                            // surcharge displays refresh after the surcharge is applied.
                            operation.SetDiscountValue(lxOrigemDesconto, valorJuros, true, true);
                            operation.Save();
                            OnPropertyChanged(nameof(SaldoAPagar));
                            OnPropertyChanged(nameof(ValorAPagar));
                            OnPropertyChanged(nameof(ValorAcrescimosVenda));
                            OnPropertyChanged(nameof(IsVisibleAcrescimos));
                        }
                        else if (taxaDesconto > Decimal.Zero)
                        {
                            // Same contract-type split as for interest, but with the discount
                            // origins.
                            LxOrigemDescontoEnum lxOrigemDesconto = contratoSelecionado.TipoContratoCredito == 1 ? LxOrigemDescontoEnum.ConvenioDesconto : LxOrigemDescontoEnum.LimiteCreditoDesconto;
                            // The discount is what the customer saves: financed amount minus
                            // installment total. For example, 100.00 financed in installments
                            // summing to 95.00 gives 5.00.
                            valorDesconto = condicaoPagamentoSelecionado.VlrFinanciamento - valorParcelas;

                            contratoSelecionado.ValorJurosOuDesconto = valorDesconto;
                            contratoSelecionado.LxOrigemDesconto = lxOrigemDesconto;
                            contratoSelecionado.ValorFinanciado = valorPagar;

                            // The third argument differs from the surcharge call above (false
                            // here, true there). Saving and the notifications refresh the discount
                            // displays.
                            operation.SetDiscountValue(lxOrigemDesconto, valorDesconto, false, true);
                            operation.Save();
                            OnPropertyChanged(nameof(SaldoAPagar));
                            OnPropertyChanged(nameof(ValorAPagar));
                            OnPropertyChanged(nameof(ValorDescontosVenda));
                            OnPropertyChanged(nameof(IsVisibleDescontos));
                        }

                        //Insere parcelas no atendimento
                        foreach (var parcela in condicaoPagamentoSelecionado.Parcelas)
                        {
                            valorParcelas = parcela.VlrParcelaComJuros;
                            valorJuros = parcela.VlrJurosParcela;
                            taxaDesconto = condicaoPagamentoSelecionado.TaxaDesconto;
                            condicaoParcela.IdContratoCreditoDependente = contratoSelecionado.IdContratoCreditoDependente;
                            condicaoParcela.Vencimento = parcela.DataVencimento;
                            operation.AddPayment(lxIdTipoPgto, valorParcelas, null, condicaoParcela);
                            // Links the contract to the payment just appended, by taking the last
                            // entry of the operation's payment list after AddPayment.
                            contratoSelecionado.IdAtendimentoPgtoList.Add(operation.LjvAtendimentoPgtoList.LastOrDefault().IdAtendimentoPgto);
                        }

                        var novaParcela = new ContratoCreditoConvenio();
                        // The new instance is replaced at once, so novaParcela refers to
                        // contratoSelecionado itself. The Clear and Add below change that same
                        // contract.
                        novaParcela = contratoSelecionado;
                        novaParcela.ConvenioParcelas.Clear();
                        // Leaves only the chosen plan on the contract before the contract is
                        // attached to the operation.
                        novaParcela.ConvenioParcelas.Add(condicaoPagamentoSelecionado);
                        operation.ContratoSelecionadoList.Add(novaParcela);
                        novaParcela = null;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Skipped entirely in offline reuse, where cnpjCpf is already set. Otherwise it clears
        /// cnpjCpf, so a cancelled dialog leaves it empty.
        /// </summary>
        private bool ExecuteProvideCnpjCpfView(decimal paymentValue, bool reaproveitaOffline)
        {
            if (reaproveitaOffline)
                return true;

            cnpjCpf = string.Empty;
            var model = new ProvideCnpjCpfViewModel { ValorPagar = paymentValue };
            model.OnPropertyChanged(nameof(ProvideCnpjCpfViewModel.ValorPagar));
            model.OnPropertyChanged(nameof(ProvideCnpjCpfViewModel.CnpjCpf));

            var cmd = new ShowDialogWindowCommand(model, typeof(ProvideCnpjCpfView), true);

            // Runs when the dialog tries to close. Setting e.Cancel keeps it open so the operator
            // can correct the entry; a dismissed dialog is not validated.
            cmd.DialogClosing += (s, e) =>
            {
                if (e.DialogResult)
                {
                    cnpjCpf = (e.ViewModel as ProvideCnpjCpfViewModel).CnpjCpf;
                    var estrangeiro = (e.ViewModel as ProvideCnpjCpfViewModel).IndicaClienteEstrangeiro;

                    // Catches an empty entry for both national and foreign customers.
                    if (string.IsNullOrEmpty(cnpjCpf))
                    {
                        DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Informe o CPF, CNPJ ou identificação do cliente estrangeiro.", Image = MessageWindowImage.Warning, Buttons = MessageWindowButton.OK });
                        e.Cancel = true;
                        return;
                    }
                    // Only whitespace reaches this point. A foreign customer needs a non-blank
                    // identification, while a national one falls through to the CPF/CNPJ check.
                    if (string.IsNullOrWhiteSpace(cnpjCpf) & estrangeiro)
                    {
                        cnpjCpf = string.Empty;
                        DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Informe a identificação do cliente estrangeiro.", Image = MessageWindowImage.Warning, Buttons = MessageWindowButton.OK });
                        e.Cancel = true;
                        return;
                    }
                    else if (!estrangeiro && !cnpjCpf.IsValidCNPJ() && !cnpjCpf.IsValidCPF())
                    {
                        cnpjCpf = string.Empty;
                        DisplayMessage(new DisplayMessageWindowEventArgs { Message = "CPF ou CNPJ inválido.", Image = MessageWindowImage.Warning, Buttons = MessageWindowButton.OK });
                        e.Cancel = true;
                        return;
                    }
                }
            };

            bool cancelSelection = false;

            // DialogClosed fires only for a close that validation did not cancel. Its result
            // decides whether the flow continues.
            cmd.DialogClosed += (s, e) =>
            {
                cancelSelection = !e.DialogResult;
            };
            // cancelSelection is read after Execute returns, so this relies on the dialog having
            // closed by then.
            cmd.Execute(null);

            if (cancelSelection)
                return false;

            return true;
        }

        /// <summary>
        /// Searches the customer's contracts on a worker thread, shows the selector and stores the
        /// chosen contract and plan in fields. Skipped in offline reuse.
        /// </summary>
        private bool ExecuteContractSelectorView(decimal valorPagar, string cnpjCpfParam, int lxIdTipoPgto, bool reaproveitaOffline)
        {
            if (reaproveitaOffline)
                return true;

            // Must run before the thread starts: financeiroCreditoResult being null is the polling
            // loop's signal that the search has not finished. The Esc flag is also reset here.
            ClearObjects();
            DisplayStatus(null, new DisplayMessageWindowEventArgs());

            ContractSelectorViewModel model = new ContractSelectorViewModel();
            Thread calculatorThread = new Thread(() => BuscaContrato(valorPagar, cnpjCpfParam, lxIdTipoPgto));

            var mensagemErro = string.Empty;
            var dataInicioConsulta = DateTime.Now;
            calculatorThread.Start();
            // Polls every 100 ms until the worker stores a result or Esc is flagged on the
            // Application. When Esc is not pressed, the loop ends only with a non-null result.
            while (financeiroCreditoResult == null && !(Boolean)Application.Current.GetPropertyValue(nameof(EscapePressed)))
            {
                TimeSpan diferenca = (DateTime.Now - dataInicioConsulta);
                // The elapsed time shows as mm:ss, with an hh: prefix after one hour. For example,
                // 75 seconds reads 01:15.
                DisplayStatus(this, new DisplayMessageWindowEventArgs { WriteLog = false, Message = $"Pesquisando contratos, aguarde...\r\n(Esc para abortar) ({(diferenca.Hours > 0 ? String.Format("{0:hh}:", diferenca) : "")}{String.Format("{0:mm}:", diferenca)}{String.Format("{0:ss}", diferenca)})" });
                Thread.Sleep(100);
            }

            DisplayStatus(null, new DisplayMessageWindowEventArgs());

            if ((Boolean)Application.Current.GetPropertyValue(nameof(EscapePressed)))
                mensagemErro = "A consulta de contratos foi abortada.";
            // The Esc flag is reset whether or not it was set, so the next search starts
            // unflagged.
            Application.Current.SetPropertyValue(nameof(EscapePressed), false);
            calculatorThread.Abort();
            calculatorThread = null;

            // An empty contract list with no service message means the customer simply has none.
            if (financeiroCreditoResult != null && financeiroCreditoResult.Contratos != null && financeiroCreditoResult.Contratos.Count == 0 && financeiroCreditoResult.Mensagem.IsNullOrEmpty())
                mensagemErro = "Não há contratos disponíveis para esta requisição.";

            // A failure that carries a message is shown as a generic unavailability notice. The
            // service text goes to the log; this and the empty-list case cannot both apply.
            if (financeiroCreditoResult != null && !financeiroCreditoResult.Resultado && !financeiroCreditoResult.Mensagem.IsNullOrEmpty())
            {
                mensagemErro = "O serviço de busca de contratos está indisponível.";
                Logging.Write(Logging.Event.Warning, financeiroCreditoResult.Mensagem);
            }

            if (!string.IsNullOrEmpty(mensagemErro))
            {
                DisplayMessage(new DisplayMessageWindowEventArgs { Message = mensagemErro, Image = MessageWindowImage.Warning, Buttons = MessageWindowButton.OK });
                return false;
            }

            // Reached only with a non-null result, since every null case set an error message
            // above.
            model.Contratos = financeiroCreditoResult.Contratos;
            model.ValorAPagar = valorPagar;
            /*
             * Executa a view de contratos e condições de pagamento
             */
            var cmd = new ShowDialogWindowCommand(model, typeof(ContractSelectorView), true);

            // Closing with OK requires both a contract and an installment plan. Otherwise the
            // dialog stays open with a warning.
            cmd.DialogClosing += (s, e) =>
            {
                if (e.DialogResult)
                {
                    if ((e.ViewModel as ContractSelectorViewModel).ContratoSelecionado == null)
                    {
                        DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Selecione um contrato", Image = MessageWindowImage.Warning, Buttons = MessageWindowButton.OK });
                        e.Cancel = true;
                        return;
                    }

                    if ((e.ViewModel as ContractSelectorViewModel).CondicaoPagamentoSelecionado == null)
                    {
                        DisplayMessage(new DisplayMessageWindowEventArgs { Message = "Selecione uma parcela", Image = MessageWindowImage.Warning, Buttons = MessageWindowButton.OK });
                        e.Cancel = true;
                        return;
                    }

                    if ((e.ViewModel as ContractSelectorViewModel).ContratoSelecionado != null)
                    {
                        // Chosen values are copied into fields here, which CrediarioConvenio reads
                        // after this method returns.
                        contratoSelecionado = (e.ViewModel as ContractSelectorViewModel).ContratoSelecionado;
                    }

                    if ((e.ViewModel as ContractSelectorViewModel).CondicaoPagamentoSelecionado != null)
                    {
                        condicaoPagamentoSelecionado = (e.ViewModel as ContractSelectorViewModel).CondicaoPagamentoSelecionado;
                    }
                }
            };

            bool cancelSelection = false;

            cmd.DialogClosed += (s, e) =>
            {
                cancelSelection = !e.DialogResult;
            };
            cmd.Execute(null);

            if (cancelSelection)
                return false;

            return true;
        }
        /// <summary>
        /// The valorPagar argument is not what is sent: AtualizaSaldo sums the chosen installments
        /// itself.
        /// </summary>
        private bool ExecuteAtualizaSaldo(LjvAtendimento operationAux, decimal valorPagar, DateTime dataMov, LxStatusContratoCreditoEnum statusContratoCreditoMov, bool reaproveitaOffline)
        {
            string mensagemErro = String.Empty;
            DisplayStatus(this, new DisplayMessageWindowEventArgs { WriteLog = false, Message = "Realizando a reserva do saldo, aguarde..." });
            // In offline reuse, a successful result is fabricated so the caller goes on to add
            // payments without calling the service.
            if (reaproveitaOffline)
            {
                saldoReservado = new AtualizaSaldoContratoCreditoResult();
                saldoReservado.Resultado = true;
                return true;
            }

            saldoReservado = AtualizaSaldo(operationAux.IdAtendimento, dataMov, statusContratoCreditoMov);
            DisplayStatus(null, new DisplayMessageWindowEventArgs());

            // When the service reports an exception, the user sees a generic notice and the
            // exception text is logged.
            if (saldoReservado != null && !saldoReservado.Resultado && !string.IsNullOrEmpty(saldoReservado.MensagemException))
            {
                mensagemErro = "O serviço de reserva de saldo está indisponível";
                Logging.Write(Logging.Event.Warning, saldoReservado.MensagemException);
            }

            // A business message from the service takes priority: when both messages exist, this
            // one is shown and the exception is still logged.
            if (saldoReservado != null && !saldoReservado.Resultado && !string.IsNullOrEmpty(saldoReservado.Mensagem))
                mensagemErro = saldoReservado.Mensagem;

            // A null result leaves no message and returns true. The caller then skips adding
            // payments because saldoReservado is null.
            if (!string.IsNullOrEmpty(mensagemErro))
            {

                DisplayMessage(new DisplayMessageWindowEventArgs { Message = mensagemErro, Image = MessageWindowImage.Warning, Buttons = MessageWindowButton.OK });
                return false;
            }
            return true;
        }
        /// <summary>
        /// Resets all shared search and selection state, including the Esc flag. This keeps an
        /// earlier search's result from ending the next polling loop at once.
        /// </summary>
        private void ClearObjects()
        {
            saldoReservado = null;
            contratoSelecionado = null;
            condicaoPagamentoSelecionado = null;
            financeiroCreditoResult = null;
            Application.Current.SetPropertyValue(nameof(EscapePressed), false);
        }
        /// <summary>
        /// Runs on the worker thread; its only output is the field that the UI-thread loop polls.
        /// </summary>
        private void BuscaContrato(decimal valorPagar, string cnpjCpf, int lxIdTipoPgto)
        {
            financeiroCreditoResult = contrato.BuscaContrato(valorPagar, cnpjCpf, lxIdTipoPgto);
        }

        /// <summary>
        /// Stores and returns the reservation result; the same object ends up in saldoReservado
        /// either way.
        /// </summary>
        private AtualizaSaldoContratoCreditoResult AtualizaSaldo(Guid idAtendimento, DateTime dataMov, LxStatusContratoCreditoEnum statusContratoCreditoMov)
        {
            // With no installment list, a failure result is built without messages instead of
            // calling the service.
            if (condicaoPagamentoSelecionado.Parcelas == null)
            {
                saldoReservado = new AtualizaSaldoContratoCreditoResult();
                saldoReservado.Resultado = false;
            }
            else
            {
                // Sends the dependent contract, the attendance, the date, the total of
                // installments with interest and the requested status.
                saldoReservado = contrato.AtualizaSaldoContratoCredito(contratoSelecionado.IdContratoCreditoDependente, idAtendimento, dataMov,
                     condicaoPagamentoSelecionado.Parcelas.Sum(it => it.VlrParcelaComJuros), statusContratoCreditoMov);
            }
            return saldoReservado;
        }

        /// <summary>
        /// Either settles pending offline payments (service reachable) or recovers stored contract
        /// data for reuse (service unreachable). reaproveitaOffline is true only in the second
        /// case, when a matching record is found.
        /// </summary>
        private void ProcessaPagamentoOffline(LjvAtendimento currentOperation, decimal valorFinanciado, out bool reaproveitaOffline)
        {
            reaproveitaOffline = false;

            DisplayStatus(this, new DisplayMessageWindowEventArgs { WriteLog = false, Message = "Verificando disponibilidade do UX..." });
            bool servicoDisponivel;
            using (var customerClient = new CustomerClient())
            {
                // The service check decides the branch; its result is not kept beyond this method.
                servicoDisponivel = customerClient.CheckService();
            }
            DisplayStatus(null, new DisplayMessageWindowEventArgs());

            if (servicoDisponivel)
            {
                // Loja online e conexão com o serviço do UX ok
                // Processa a reaproveitamento
                var ljvPgtoOfflineSelection = LjvPagamentoOffline.Query<LjvPagamentoOffline>(it => it.IdAtendimento == currentOperation.IdAtendimento && it.IndicaPgtoProcessado == false).ToList();
                if (ljvPgtoOfflineSelection != null && ljvPgtoOfflineSelection.Count > 0)
                {
                    foreach (var ljvPgtoOffline in ljvPgtoOfflineSelection)
                    {
                        // Sends each stored status, contract and value. Records the service does
                        // not authorize stay unprocessed and are retried on a later call.
                        if (currentOperation.AutorizaCrediarioConvenio(ljvPgtoOffline.LxStatusContratoCredito, ljvPgtoOffline.IdContratoCreditoDependente, ljvPgtoOffline.ValorAPagar, false))
                        {
                            ljvPgtoOffline.IndicaPgtoProcessado = true;
                            ljvPgtoOffline.DataHoraProcessamento = DateTime.Now;
                            // The observation records whether the sent status was Autorizado; any
                            // other status is labelled as cancelled.
                            ljvPgtoOffline.Observacoes = $"Status para envio: {(ljvPgtoOffline.LxStatusContratoCredito == LxStatusContratoCreditoEnum.Autorizado ? "[AUTORIZADO]" : "[CANCELADO]")} - processamento realizado pela rotina de reaproveitamento";
                            ljvPgtoOffline.SaveSingle();
                        }
                    }
                }
            }
            else
            {
                // Loja online e conexão com o serviço do UX NOK
                // Verifica se é possivel reaproveitar os dados da ultima consulta para o pagamento de crediário

                LjvPagamentoOffline ljvPgtoOffline = null;
                List<LjvPagamentoOfflineParcela> ljvPgtoOfflineParcelas = null;
                // Reuse needs an unprocessed, reusable record for the same attendance and exactly
                // the same financed value. For example, 150.00 does not match a record stored for
                // 149.99.
                ljvPgtoOffline = LjvPagamentoOffline.Query<LjvPagamentoOffline>(it =>
                                                                        it.IdAtendimento == currentOperation.IdAtendimento &&
                                                                        it.ValorFinanciado == valorFinanciado &&
                                                                        it.IndicaPgtoProcessado == false && it.PermiteReaproveitamento == true)
                                        .FirstOrDefault();

                if (ljvPgtoOffline != null)
                {
                    // ToList never yields null, so a found header always enables reuse below, even
                    // when it has no installment rows.
                    ljvPgtoOfflineParcelas = LjvPagamentoOfflineParcela
                                                .Query<LjvPagamentoOfflineParcela>(it => it.IdPagamentoOffline == ljvPgtoOffline.IdPagamentoOffline)
                                                .ToList();
                }

                // Se encontrar um pagamento valido, reaproveita
                if (ljvPgtoOfflineParcelas != null)
                {
                    // Restores contract and plan from the stored rows. Contract recovery also sets
                    // cnpjCpf, which CrediarioConvenio's later checks depend on.
                    contratoSelecionado = RecuperaContratoSelecionado(ljvPgtoOffline, ljvPgtoOfflineParcelas);
                    condicaoPagamentoSelecionado = RecuperaCondicaoPagamentoSelecionado(ljvPgtoOffline, ljvPgtoOfflineParcelas);

                    reaproveitaOffline = true;
                }

                if (reaproveitaOffline)
                {
                    //Efetiva o aproveitamento dos dados offline
                    foreach (var ljvPgtoOfflineParcela in ljvPgtoOfflineParcelas)
                    {
                        ljvPgtoOfflineParcela.Delete(false);
                        ljvPgtoOfflineParcela.Save();
                    }
                    ljvPgtoOffline.Delete(false);
                    ljvPgtoOffline.Save();
                }
            }
        }

        /// <summary>
        /// Builds a contract from the stored header with an empty payment-id list, ready for
        /// CrediarioConvenio to add payment ids. TipoContratoCredito and ValorFinanciado must have
        /// values, since .Value throws when they are null.
        /// </summary>
        private ContratoCreditoConvenio RecuperaContratoSelecionado(LjvPagamentoOffline pagamentoOffline, List<LjvPagamentoOfflineParcela> ljvPgtoOfflineParcelas)
        {
            ContratoCreditoConvenio resultContratoSelecionado = new ContratoCreditoConvenio();
            resultContratoSelecionado.IdAtendimentoPgtoList = new List<Guid>();
            resultContratoSelecionado.IdContratoCreditoDependente = pagamentoOffline.IdContratoCreditoDependente;
            resultContratoSelecionado.TipoContratoCredito = pagamentoOffline.TipoContratoCredito.Value;
            resultContratoSelecionado.NumeroContrato = pagamentoOffline.NumeroContrato;
            resultContratoSelecionado.LxOrigemDesconto = pagamentoOffline.LxOrigemDesconto;
            resultContratoSelecionado.ValorFinanciado = pagamentoOffline.ValorFinanciado.Value;
            resultContratoSelecionado.CnpjCpfDependente = pagamentoOffline.CnpjCpf;
            resultContratoSelecionado.RazaoSocialDependente = pagamentoOffline.RazaoSocialDependente;
            resultContratoSelecionado.ObsContrato = pagamentoOffline.ObsContrato;
            // Side effect: sets the shared cnpjCpf so the caller's document check passes without
            // the input dialog.
            cnpjCpf = pagamentoOffline.CnpjCpf;

            return resultContratoSelecionado;
        }
    }
}
