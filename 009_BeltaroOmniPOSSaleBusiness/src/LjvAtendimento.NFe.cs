/*
 * Issues an NF-e for the current attendance through NFeClient. It first picks the operation
 * purpose and presence indicator from flags and parameters, validates the recipient, and may
 * divert the note to offline storage. It then builds a PedidoNFe with observation text, carrier,
 * recipient, items, payments and referenced documents. Creation and approval each run under a
 * retry loop bounded by NFE_ENVIO_TENTATIVAS, and the status is then followed until the note is
 * authorized or left pending. On authorization the fiscal document row is updated and the DANFE
 * PDF and XML are written, printed and recorded.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.Invoice;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Customer;
using Beltaro.OmniPOS.ServiceClient.NFe;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Newtonsoft.Json;
using SQLite;
using Beltaro.OmniPOS.Promotion.Business;
using System.Reflection;
using System.Linq.Expressions;
using System.Collections.ObjectModel;

namespace Beltaro.OmniPOS.Sale.Business
{
    public partial class LjvAtendimento
    {
        #region Fiscal

        /// <summary>
        /// Emissão fiscal NFe
        /// </summary>
        public bool FiscalInvoiceNFe(bool isReturn = false, bool isService = false, string message = "", bool indicaVendaOrdem = false, bool IndicaFaturamentoBrinde = false, LxOperacaoFinalidadeEnum? OperacaoFinalidadeEnum = null)
        {
            // Multiplier that turns a negative per-item discount into a positive amount in the
            // item loop; with -1, a unit discount of -2.50 becomes 2.50 before it is treated as
            // surcharge.
            int descontoItemPorConfig = -1;
            // Filled from the NF number text returned by the service. It stays 0 when that text
            // does not parse as an int, and that 0 is then used to match or create the fiscal
            // document row.
            int invoiceNumber = 0;

            Logging.Write(Logging.Event.DebugInfo, "Emissão NF-e", new ParameterHashLog(MethodBase.GetCurrentMethod(), () => isReturn));

            LxOperacaoFinalidadeEnum FinalidadeOperacao;
            // Explicit operation purpose id sent on the note header and on every item; while it
            // stays null, the enum value of FinalidadeOperacao is sent instead. Later assignments
            // win: the store's principal purpose for plain NF-e, then the out-of-establishment id,
            // then brinde/doação, and finally the consignment id.
            int? IdOperacaoFinalidadeNota = null;
            int FaturamentoBrindeTipoOperacao;

            // With no item that has an SKU and no order sale, there is nothing to invoice, so the
            // method reports success without emitting. Order sales are let through because their
            // invoiced items are the ones without an SKU.
            if (this.LjvAtendimentoItemList.Count(it => it.IdSku != null) == 0 && indicaVendaOrdem == false)
            {
                return true;
            }

            // DisplayMessage here only feeds the yes/no prompt for returns and is cleared right
            // after that check. A non-empty message argument is prefixed to the return question on
            // its own line.
            if (base.IndicaVendaNaoPresencial)
            {
                DisplayMessage = "Deseja emitir uma nota fiscal de Operação não presencial?";
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(message))
                    DisplayMessage = message + "\r\n" + "Deseja emitir uma nota fiscal de devolução?";
                else if (IndicaFaturamentoBrinde && !isReturn)
                    DisplayMessage = "Deseja emitir uma nota fiscal de brinde/doação?";
                else if (IndicaFaturamentoBrinde && isReturn)
                    DisplayMessage = "Deseja emitir uma nota fiscal de devolução de brinde/doação?";
                else
                    DisplayMessage = "Deseja emitir uma nota fiscal de devolução?";
            }

            // Non-service returns not already flagged for offline sending stop here and return
            // true with no NF-e when NFE_DEVOL_TIPO_EMISSAO is 3, or when it is 2 and the user
            // answers No. Any other value, or a Yes answer, continues to emission.
            if (isReturn && !isService && !SendInvoiceOffline
                && (Parameter.GetParameter<int>("NFE_DEVOL_TIPO_EMISSAO") == 3 //sempre offline
                    || (Parameter.GetParameter<int>("NFE_DEVOL_TIPO_EMISSAO") == 2 //Perguntar
                        && OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = DisplayMessage, Buttons = MessageWindowButton.YesNo }).Result == MessageWindowReturn.No
                        )
                    )
               )
                return true;

            // Clears the prompt text once the return question has been settled.
            DisplayMessage = "";

            // Resets the status query counter and loads the retry count and timeout for this
            // emission; the defaults are 3 attempts and 60 seconds when the parameters are absent.
            _GetStatusQtde = 0;
            _GetTentativasEnvio = Parameter.GetParameter<int>("NFE_ENVIO_TENTATIVAS", 3, true);
            _GetTimeOutEnvio = Parameter.GetParameter<int>("NFE_ENVIO_TIMEOUT", 60, true);

            // A value of 0 selects the brinde purpose for gift invoicing; any other value selects
            // doação. The same choice is repeated for the explicit purpose id below.
            FaturamentoBrindeTipoOperacao = Parameter.GetParameter<int>("TIPO_OPERACAO_FATURAMENTO_BRINDE", 0, true);

            // The first matching rule wins: an explicit purpose argument, then gift invoicing,
            // then order sale, then returns or OrderDevolucao attendances get OperacaoOmsNFe (the
            // double negation is true when isReturn is set or the type is OrderDevolucao), and
            // otherwise NFC-e with a fiscal printer or plain NF-e. A normal sale with no flags and
            // no fiscal printer ends as OperacaoNFe.
            FinalidadeOperacao = OperacaoFinalidadeEnum != null ? (LxOperacaoFinalidadeEnum)OperacaoFinalidadeEnum
                                : IndicaFaturamentoBrinde ? (FaturamentoBrindeTipoOperacao == 0 ? LxOperacaoFinalidadeEnum.OperacaoFaturamentoBrindeNFe : LxOperacaoFinalidadeEnum.OperacaoFaturamentoDoacaoNFe)
                                : indicaVendaOrdem ? LxOperacaoFinalidadeEnum.OperacaoVendaOrdem
                                : !(!isReturn && LxTipoAtendimento != LxTipoAtendimentoEnum.OrderDevolucao)
                                   ? LxOperacaoFinalidadeEnum.OperacaoOmsNFe
                                   : UseFiscalPrinter ? LxOperacaoFinalidadeEnum.OperacaoNfce : LxOperacaoFinalidadeEnum.OperacaoNFe;


            if (FinalidadeOperacao == LxOperacaoFinalidadeEnum.OperacaoNFe) //OperacaoNFe == NE
                IdOperacaoFinalidadeNota = LjvLojaRef.IdOperacaoFinalidadePrincipal;

            if (this.IndicaVendaForaEstabelecimento)
                IdOperacaoFinalidadeNota = (int)LxOperacaoFinalidadeEnum.OperacaoSalaoDeFesta;

            // Gift invoicing sends the brinde or doação id explicitly, mirroring the choice made
            // for FinalidadeOperacao; a gift return uses the patrimonial-movement return purpose
            // instead.
            if (IndicaFaturamentoBrinde && !isReturn)
                IdOperacaoFinalidadeNota = (int)(FaturamentoBrindeTipoOperacao == 0 ? LxOperacaoFinalidadeEnum.OperacaoFaturamentoBrindeNFe : LxOperacaoFinalidadeEnum.OperacaoFaturamentoDoacaoNFe);
            else if (IndicaFaturamentoBrinde && isReturn)
                IdOperacaoFinalidadeNota = (int)LxOperacaoFinalidadeEnum.OperacaoNotaComplementarDevolucaoEntradaPorMovimentacaoPatrimonial;

            var pedidoNFReferenciadoSaidaOutraUF = string.Format("");

            // Consignment applies only when it is enabled and at least one non-cancelled item is
            // consigned. The note then uses the configured purpose id, 2000520 by default, and its
            // observation gains a reference block.
            if (Parameter.GetParameter<bool>("VENDA_CONSIGNADO_HABILITA", false, true) && LjvAtendimentoItemList
                .Count(it => it.IndicaItemConsignado && it.ItemCancelado == false) > 0)
            {
                pedidoNFReferenciadoSaidaOutraUF = "Dados nota referenciada: ";
                IdOperacaoFinalidadeNota = Parameter.GetParameter<int>("VENDA_CONSIGNADO_ID_OPERACAO_FINALIDADE", 2000520, true);

                var atendimentoItensConsignados = _LjvAtendimentoItemList
                            .Where(it => it.IndicaItemConsignado && it.ItemCancelado == false);

                foreach (var item in atendimentoItensConsignados)
                {
                    // Each consigned item appends its referenced note number, series, issue date
                    // and access key. The date format uses hh, a 12-hour hour, and a null date
                    // leaves that slot blank. Items from the same note each append their own
                    // entry, so the text can repeat.
                    pedidoNFReferenciadoSaidaOutraUF += string.Format("NF.: {0}, Serie: {1}, Dt. Emissao: {2}, Chave: {3}.",
                        item.NumeroNfReferenciada,
                        item.SerieNfReferenciada,
                        item.DataEmissaoNfReferenciada?.ToString("dd/MM/yyyy hh:mm:ss"),
                        item.ChaveNfReferenciada
                    );
                }
            }

            // Label for the note kind, shown in the progress messages while the note is created
            // and while authorization is awaited.
            var Tipo_Nota = ObtemMsgTipoNota(isReturn, FinalidadeOperacao);

            // Sales require a customer; returns may go on without one, in which case the recipient
            // CNPJ falls back to the store's own CNPJ in the request header.
            if (!isReturn && CurrentCustomer == null)
            {
                MakeMessage("Para emitir uma nota fiscal eletrônica é obrigatório informar o cliente.", isService);
                return false;
            }

            // Copies the customer document into the attendance only when the attendance has none,
            // so a CPF/CNPJ typed earlier is kept.
            if (!isReturn
                && CurrentCustomer != null
                && base.CpfCnpj.IsNullOrEmpty())
                base.CpfCnpj = CurrentCustomer.CnpjCpf;

            // Holds the linkpay type code when any payment uses that type, otherwise 0. It is
            // compared with the same code below to tell whether an OMS note is paid by payment
            // link.
            int QtdPagtoLinkPag = LjvAtendimentoPgtoList.Where(x => x.LxIdTipoPgto == (int)EnumPgtoNFCe.linkpay).Select(y => y.LxIdTipoPgto).FirstOrDefault() > 0 ?
                                    LjvAtendimentoPgtoList.Where(x => x.LxIdTipoPgto == (int)EnumPgtoNFCe.linkpay).Select(y => y.LxIdTipoPgto).FirstOrDefault()
                                    : (int)0;

            #region Validação de operação NF-e x Destinatário

            // When OBRIGA_CLIENTE_ANULACAO_VENDA is on, OMS and return purposes with a customer
            // run ValidNFe_ first. Any non-empty error text blocks emission; in remote-controlled
            // sales the same text is kept in SaleRemoteControlMessageError for the caller.
            if (Parameter.GetParameter<bool>("OBRIGA_CLIENTE_ANULACAO_VENDA", false, true))
            {
                if (FinalidadeOperacao.InList(LxOperacaoFinalidadeEnum.OperacaoOmsNFe, LxOperacaoFinalidadeEnum.OperacaoNFeRetornoOperacaoComDescontoOuFinanceiro, LxOperacaoFinalidadeEnum.OperacaoNFeRetornoOperacaoNormal,
                        LxOperacaoFinalidadeEnum.OperacaoNFeRetornoOperacaoVendaPresente))
                    if (Parameter.GetParameter<bool>("NFE_VALIDA_DESTINATARIO", false, true))
                        if (CurrentCustomer != null)
                        {
                            string Erros_NFe = ValidNFe_();
                            if (Erros_NFe != "")
                            {
                                var mensagem = string.Format("A(s) seguinte(s) inconsistência(s) impossibilita(m) a aprovação da Nota Fiscal Eletrônica:\n{0}\n\nÉ obrigatório realizar a correção antes de prosseguir com o atendimento.", Erros_NFe);

                                MakeMessage(mensagem, isService);

                                if (IsSaleRemoteControl)
                                {
                                    SaleRemoteControlMessageError = mensagem;
                                }

                                // Each validation failure recalculates totals with
                                // CalculateTotals(true) before returning false.
                                CalculateTotals(true);
                                return false;
                            }
                        }
            }

            // The recipient checks run unless the note is OMS, paid by payment link and has no
            // customer. The else binds to the NFE_VALIDA_DESTINATARIO test: with that parameter
            // on, ValidNFe_ decides; with it off and an NF-e, ECF or MF-e fiscal type, a lighter
            // check of CEP, street and district runs instead.
            if (FinalidadeOperacao != LxOperacaoFinalidadeEnum.OperacaoOmsNFe || QtdPagtoLinkPag != (int)EnumPgtoNFCe.linkpay
                || (FinalidadeOperacao == LxOperacaoFinalidadeEnum.OperacaoOmsNFe && CurrentCustomer != null))
                if (Parameter.GetParameter<bool>("NFE_VALIDA_DESTINATARIO", false, true))
                {
                    if (CurrentCustomer != null)
                    {
                        string Erros_NFe = ValidNFe_();
                        if (Erros_NFe != "")
                        {
                            var mensagem = string.Format("A(s) seguinte(s) inconsistência(s) impossibilita(m) a aprovação da Nota Fiscal Eletrônica:\n{0}\n\nÉ obrigatório realizar a correção antes de prosseguir com o atendimento.", Erros_NFe);

                            MakeMessage(mensagem, isService);

                            if (IsSaleRemoteControl)
                            {
                                SaleRemoteControlMessageError = mensagem;
                            }

                            CalculateTotals(true);
                            return false;
                        }
                    }
                }
                else if (FiscalFile.Default.FiscalType.InList(FiscalTypeEnum.NFe, FiscalTypeEnum.ECF, FiscalTypeEnum.MFe))
                    if (CurrentCustomer != null
                    && !CurrentCustomer.IndicaClienteEstrangeiro
                    && !CurrentCustomer.Cep.IsValidCEP())
                    {
                        MakeMessage("O CEP do cadastro está inconsistente.\n\n É obrigatório a correção antes de prosseguir com o atendimento.", isService);

                        // With no valid items left in a local sale, the customer display is reset
                        // to its idle text.
                        if (QttyValidItems == 0 && IsSaleRemoteControl == false)
                        {
                            DisplayPOS.ShowMessage("Proximo Cliente", "", 0);
                        }
                        CalculateTotals(true);
                        return false;
                    }
                    else if (CurrentCustomer != null
                        && CurrentCustomer.Logradouro != null
                        && CurrentCustomer.Logradouro.Length < 2)
                    {
                        MakeMessage("O Logradouro informado neste cadastro está inconsistente.\n\n É obrigatório informar pelo menos dois caracteres antes de prosseguir com o atendimento.", isService);
                        CalculateTotals(true);
                        return false;
                    }
                    else if (CurrentCustomer != null
                        && CurrentCustomer.Bairro != null
                        && CurrentCustomer.Bairro.Length < 2)
                    {
                        MakeMessage("O Bairro informado neste cadastro está inconsistente.\n\n É obrigatório informar pelo menos dois caracteres antes de prosseguir com o atendimento.", isService);
                        CalculateTotals(true);
                        return false;
                    }

            #region Devolucao Contingencia
            // Return mode 4 keeps a contingency window. If the first offline control row was
            // requested fewer than TEMPO_CONTINGENCIA_NFE_DEVOLUCAO minutes ago (default 60), the
            // return is forced offline; a row from 45 minutes ago with the default is still inside
            // the window.
            if (!isService & isReturn && Parameter.GetParameter<int>("NFE_DEVOL_TIPO_EMISSAO") == 4) //Configurado Tipo Emissão tratativa da contingencia por periodo
            {
                var offlineDatas = ModelBase<LjvDadosOfflineCtrlModel>.Query<LjvDadosOfflineCtrl>().ToList();
                int TempoContigenciaDevolucao = Parameter.GetParameter<int>("TEMPO_CONTINGENCIA_NFE_DEVOLUCAO", 60, true);
                if (offlineDatas.Count >= 1)
                {
                    var temp = (TimeSpan)(DateTime.Now - offlineDatas.FirstOrDefault().DataHoraRequisicao);

                    if (temp.TotalMinutes < TempoContigenciaDevolucao)
                    {
                        if ((!isService || SendInvoiceOffline) && ForcaEnviaNFeOffline(isReturn, LxTipoDadoOfflineEnum.NFe))
                        {
                            MakeMessage("A NFe foi salva em modo offline, a mesma será enviada quando houver disponibilidade do serviço/rede.", isService);
                            Logging.Write(Logging.Event.DebugInfo, "Emissão NF-e (Offline) - Fim", new ParameterHashLog(MethodBase.GetCurrentMethod()));
                            return true;

                        }
                    }
                    else
                    {
                        // Past the window, Delete(false) and Save() are called on the first
                        // control row, and this emission goes on to the regular offline check and
                        // the online path.
                        offlineDatas.FirstOrDefault().Delete(false);
                        offlineDatas.FirstOrDefault().Save();
                    }
                }
            }

            #endregion

            // Regular offline decision. When EnviaNFeOffline returns true, the note is treated as
            // stored offline and the method reports success; service callers reach this check only
            // when SendInvoiceOffline is set.
            if ((!isService || SendInvoiceOffline) && EnviaNFeOffline(isReturn, IndicaFaturamentoBrinde))
            {
                MakeMessage("A NFe foi salva em modo offline, a mesma será enviada quando houver disponibilidade do serviço/rede.", isService);
                Logging.Write(Logging.Event.DebugInfo, "Emissão NF-e (Offline) - Fim", new ParameterHashLog(MethodBase.GetCurrentMethod()));
                return true;
            }
            #endregion


            MakeMessage(string.Format("Iniciando emissão de NF-e {0}.", Tipo_Nota), isService, threadMessage: true);

            // The presence indicator starts at 1 and may be overridden in turn by
            // out-of-establishment sales, sales-office orders (Internet), delivery data or
            // non-presential settings. The value that survives is sent on the note and also drives
            // ConfiguraIntermediador.
            byte indicadorPresenca = 1;
            if (IndicaVendaForaEstabelecimento)
                indicadorPresenca = IndicadorPresencaParaVendaForaEstabelecimento;

            using (NFeClient nfeService = new NFeClient())
            {
                // The observation text starts with the system MD5, plus a quoted marker for stores
                // in the DF state. It then grows through the sections below, in the order of the
                // appends.
                var obsNotaFiscal = string.Format("MD-5: " + EnvironmentBase.SystemMD5 + "{0}", LjvLojaRef.DescUf == "DF" ? "\"NL\"" : "");
                // Sales printed on a fiscal printer record which ECF coupon already carried the
                // ICMS; null ECF fields format as blanks through the null-conditional chain.
                obsNotaFiscal += UseFiscalPrinter && LxTipoAtendimento == LxTipoAtendimentoEnum.Venda && !isReturn
                    ? " " + string.Format("ICMS recolhido no COO numero {0} do ECF {1} com numero de serie {2} no dia {3:dd/MM/yyyy}.", LjvEcfOperacaoRef?.Coo, LjvEcfOperacaoRef?.LjvEcfRef?.Modelo?.Trim(), LjvEcfOperacaoRef?.LjvEcfRef?.NumeroSerie?.Trim(), this.DataAtendimento)
                    : "";

                // Takes the COO of the first item that matches the same filter used for the
                // invoice items, giving a fallback origin document for the return text.
                var cooOrigemLista = LjvAtendimentoItemList.Where(it => IndicaFaturamentoBrinde ? it.IndicaBrindeItem && !it.ItemCancelado : (indicaVendaOrdem ? it.IdSku == null : it.IdSku != null) && !it.ItemCancelado && !it.IndicaBrindeItem).Select(x => x.CooOrigem).FirstOrDefault();
                var cooOrigem = cooOrigemLista == null ? null : cooOrigemLista.ToString();
                // Parâmetro de configuração do tipo de busca do atendimento de origem na tela de devolução
                int tipoBuscaAtendimentoOrigem = Parameter.GetParameter<int>("TIPO_BUSCA_ATENDIMENTO_ORIGEM_PARA_DEVOLUCAO", 0, true);

                #region Documento origem

                // Search types that link items to origin documents list each return item's origin
                // by access key. Only 44-character keys are decoded: models 55 and 65 add the
                // NF-e/NFC-e number and series, model 59 adds the CF-e SAT number and SAT serial,
                // and other models add nothing. The Contains test lists a document once when
                // several items share it.
                if (isReturn && tipoBuscaAtendimentoOrigem.InList(
                            (int)FormRetCupomDivType.AtendimentoItemParaGerencialDevolucao,
                            (int)FormRetCupomDivType.AtendimentoItemParaTeladeVenda,
                            (int)FormRetCupomDivType.GerencialDevolucaoParaAtendimentoItem))
                {
                    obsNotaFiscal += " - Devolução de mercadoria referente ao(s) documento(s):";

                    // Adiciona informação de chave de acesso na AdFiscal e do ECF
                    foreach (var atendimentoItem in LjvAtendimentoItemList
                        .Where(f => f.IndicaItemDevolucao && f.ItemCancelado == false))
                    {
                        // Verfica se o documento de origem é uma chave de acesso
                        if (atendimentoItem.DocumentoOrigem.Length == 44)
                        {
                            // Characters 20–21 of the access key are the model code that selects
                            // the switch case.
                            string ModeloFiscal = atendimentoItem.DocumentoOrigem.Substring(20, 2);
                            var composicaoAdFiscal = EnvironmentBase.RetornaComposicaoChaveAcesso(atendimentoItem.DocumentoOrigem);
                            if (composicaoAdFiscal != null)
                            {
                                switch (ModeloFiscal)
                                {
                                    case "55":
                                    case "65":
                                        if (!obsNotaFiscal.Contains(composicaoAdFiscal["NumeroNfeNfce"]))
                                            obsNotaFiscal += " NF-e/NFC-e: " + composicaoAdFiscal["NumeroNfeNfce"] + "/Serie: " + composicaoAdFiscal["Serie"] + "\r\n";
                                        break;
                                    case "59":
                                        if (!obsNotaFiscal.Contains(composicaoAdFiscal["NumeroCfeSAT"]))
                                            obsNotaFiscal += " CF-e SAT " + composicaoAdFiscal["NumeroCfeSAT"] + "/Serie:" + composicaoAdFiscal["NumeroSerieSAT"] + " ";
                                        break;
                                }
                            }
                        }
                    }
                }
                else if (isReturn)
                    obsNotaFiscal = string.Format("{0} - Devolução de mercadoria referente ao documento: {1}",
                        obsNotaFiscal,
                        ItemSourceOperation == null ? (string.IsNullOrWhiteSpace(ItemSourceDocument) ? (string.IsNullOrWhiteSpace(cooOrigem) ? ((LjvEcfOperacaoRef == null || LjvEcfOperacaoRef.Coo == null) ? "" : LjvEcfOperacaoRef.Coo.ToString()) : cooOrigem) : ItemSourceDocument) : ItemSourceOperation.ToString());
                #endregion

                #region Massa de clientes Loyalty

                /// Trata Ensemble para geração das mensagens para massas de clientes
                if (!isReturn && Parameter.GetParameter<bool>("ENSEMBLE_FIDELIDADE"))
                {
                    // Loyalty lines are appended to the observation only for sales when
                    // ENSEMBLE_FIDELIDADE is on, each preceded by a space.
                    var loyaltyMessage = GetMessageLoyaltyLines();

                    foreach (var item in loyaltyMessage)
                    {
                        obsNotaFiscal += " " + item;
                    }
                }

                #endregion

                // Adds the consignment reference block built earlier; only the consignment branch
                // fills it.
                if (pedidoNFReferenciadoSaidaOutraUF != string.Empty)
                    obsNotaFiscal += pedidoNFReferenciadoSaidaOutraUF;

                // Freight and handling fee default to zero. Freight may be replaced by order data,
                // by the delivery item sum or by a returned freight line, and the later source
                // wins; payment-link attendances add freight lines on top afterwards.
                decimal? freteItem, outraDespItem;
                freteItem = 0;
                outraDespItem = 0;


                // Carrier fields start empty. The order's external carrier fills them first, and
                // delivery carrier data overwrite them afterwards. The CNPJ also feeds GetModFrete
                // and the carrier fiscal helpers in the header.
                string CnpjTransportadora = string.Empty,
                    TransportadoraInscEstadual = string.Empty,
                    TransportadoraRazaoSocialNomeCompleto = string.Empty,
                    TransportadoraNomeFantasiaApelido = string.Empty,
                    TransportadoraLogradouro = string.Empty,
                    TransportadoraNumero = string.Empty,
                    TransportadoraComplemento = string.Empty,
                    TransportadoraBairro = string.Empty,
                    TransportadoraMunicipio = string.Empty,
                    TransportadoraUf = string.Empty,
                    TransportadoraPais = string.Empty,
                    TransportadoraCep = string.Empty,
                    TransportadoraTelefone = string.Empty,
                    TransportadoraEmail = string.Empty;

                string idTransportadoraExterno = string.Empty;

                // Declared outside the try so the recipient section can still use the order's
                // delivery address.
                LjvPedidoEntrega pedidoEntrega = null;

                // Failures while reading order data are logged and swallowed, so the note goes out
                // with whatever freight, carrier and observation data were set before the
                // exception.
                try
                {
                    string pedidoDescricao = "";
                    if (base.LxPedidoOrigem == LxPedidoOrigemEnum.EscritorioVendas)
                    {
                        // The order is taken from the first item only. A sales-office attendance
                        // is sent as an Internet sale whether or not the order is found.
                        Guid? PedidoId = LjvAtendimentoItemList.FirstOrDefault().IdPedido;
                        string PedidoEcommerce = string.Empty,
                        PedidoOMS = string.Empty;

                        indicadorPresenca = (byte)IndicadorPresencaEnum.Internet;

                        if (PedidoId != null)
                        {
                            // Only the first delivery record of the order is read for freight,
                            // handling fee and carrier, and only positive amounts replace the zero
                            // defaults.
                            var pedido = ModelBase<LjvPedidoModel>.Query<LjvPedido>(it => it.IdPedido == PedidoId).FirstOrDefault();
                            if (pedido != null)
                            {
                                PedidoOMS = pedido.IdentificacaoPedido;
                                pedidoEntrega = pedido.LjvPedidoEntregaList.FirstOrDefault();

                                if (PedidoEcommerce != string.Empty)
                                    PedidoOMS = PedidoOMS + "-" + PedidoEcommerce;

                                if (pedidoEntrega?.ValorFrete != null && pedidoEntrega?.ValorFrete > 0)
                                    freteItem = pedidoEntrega.ValorFrete;

                                // The handling fee is not placed on the invoice header. The item
                                // loop adds it to the first item's surcharge.
                                if (pedidoEntrega?.TaxaManuseio != null && pedidoEntrega?.TaxaManuseio > 0)
                                    outraDespItem = pedidoEntrega.TaxaManuseio;

                                // The external carrier id is looked up locally; when no row
                                // matches, the carrier fields stay empty. Both the legal-name and
                                // trade-name fields take RazaoSocial.
                                if (pedidoEntrega?.IdTransportadoraExterno != null && !string.IsNullOrEmpty(pedidoEntrega?.IdTransportadoraExterno))
                                {
                                    idTransportadoraExterno = pedidoEntrega?.IdTransportadoraExterno;
                                    var transportadoraExterna = ModelBase<LjvTransportadoraExternoModel>
                                        .Query<LjvTransportadoraExterno>(it => it.IdTransportadoraExterno == idTransportadoraExterno).FirstOrDefault();
                                    if (transportadoraExterna != null)
                                    {
                                        CnpjTransportadora = transportadoraExterna.Cnpj;
                                        TransportadoraInscEstadual = transportadoraExterna.InscrEstadual;
                                        TransportadoraRazaoSocialNomeCompleto = transportadoraExterna.RazaoSocial;
                                        TransportadoraNomeFantasiaApelido = transportadoraExterna.RazaoSocial;
                                        TransportadoraLogradouro = transportadoraExterna.Logradouro;
                                        TransportadoraNumero = transportadoraExterna.Numero;
                                        TransportadoraComplemento = transportadoraExterna.Complemento;
                                        TransportadoraBairro = transportadoraExterna.Bairro;
                                        TransportadoraMunicipio = transportadoraExterna.Municipio;
                                        TransportadoraUf = transportadoraExterna.UF;
                                        TransportadoraPais = transportadoraExterna.Pais;
                                        TransportadoraCep = transportadoraExterna.CEP;
                                        TransportadoraTelefone = transportadoraExterna.Telefone;
                                        TransportadoraEmail = transportadoraExterna.Email;
                                    }
                                }
                            }

                            if (!string.IsNullOrEmpty(PedidoOMS.ToString())) pedidoDescricao = pedidoDescricao + PedidoOMS;
                        }

                        // The order identification is appended to the observation with an "OMS :"
                        // prefix only for sales-office and order origins.
                        if (LxPedidoOrigem.InList(LxPedidoOrigemEnum.EscritorioVendas, LxPedidoOrigemEnum.Pedido)
                            && !string.IsNullOrEmpty(pedidoDescricao))
                        {
                            obsNotaFiscal += "OMS :" + pedidoDescricao;
                        }

                    }
                }
                catch (Exception e)
                {
                    Logging.Write(Logging.Event.Exception, e, new ParameterHashLog(MethodBase.GetCurrentMethod()));
                }

                // Looks up this terminal's code from ID_TERMINAL. It is appended to the
                // observation and matched against the non-presential terminal list.
                string CodTerminal = ModelBase<LjvTerminalModel>.Query<LjvTerminal>(it => it.IdTerminal == Parameter.GetParameter<int>("ID_TERMINAL")).Select(it => it.CodTerminal).FirstOrDefault();

                // With delivery enabled, and outside gift invoicing and non-presential sales, the
                // first delivery record sets presence unless the sale is out of the establishment,
                // and its first carrier replaces any carrier from the order. Freight becomes the
                // item freight sum rounded to two places: 3.333 plus 2.001 gives 5.334, sent as
                // 5.33.
                if (Parameter.GetParameter<bool>("DELIVERY_HABILITA", false, true) && !IndicaFaturamentoBrinde && !base.IndicaVendaNaoPresencial)
                {
                    if (LjvAtendimentoEntregaList != null && LjvAtendimentoEntregaList.Count() > 0)
                    {
                        LjvAtendimentoEntrega atendimentoEntrega = LjvAtendimentoEntregaList.FirstOrDefault();

                        if (!IndicaVendaForaEstabelecimento)
                            indicadorPresenca = (byte)atendimentoEntrega.IndicadorPresenca;

                        if (atendimentoEntrega.LjvAtendimentoEntregaTransportadoraList != null && atendimentoEntrega.LjvAtendimentoEntregaTransportadoraList.Count() > 0)
                        {
                            LjvAtendimentoEntregaTransportadora atendimentoTransportadora = atendimentoEntrega.LjvAtendimentoEntregaTransportadoraList.FirstOrDefault();
                            CnpjTransportadora = atendimentoTransportadora.CNPJ;
                            TransportadoraInscEstadual = atendimentoTransportadora.InscricaoEstadual;
                            TransportadoraRazaoSocialNomeCompleto = atendimentoTransportadora.Transportadora;
                            TransportadoraNomeFantasiaApelido = atendimentoTransportadora.Transportadora;
                            TransportadoraLogradouro = atendimentoTransportadora.Logradouro;
                            TransportadoraNumero = atendimentoTransportadora.Numero;
                            TransportadoraComplemento = atendimentoTransportadora.Complemento;
                            TransportadoraBairro = atendimentoTransportadora.Bairro;
                            TransportadoraMunicipio = atendimentoTransportadora.Municipio;
                            TransportadoraUf = atendimentoTransportadora.UF;
                            TransportadoraPais = atendimentoTransportadora.Pais;
                            TransportadoraCep = atendimentoTransportadora.Cep;
                            TransportadoraTelefone = atendimentoTransportadora.Telefone;
                            TransportadoraEmail = atendimentoTransportadora.Email;
                        }
                        freteItem = Math.Round(LjvAtendimentoItemList.Sum(it => it.ValorFrete.GetValueOrDefault()), 2);
                    }
                }
                else
                {
                    // Non-presential sales use the non-presential code directly; otherwise an NF-e
                    // terminal listed in TERMINAIS_NFE_NAO_PRESENCIAL is marked non-presential.
                    if (base.IndicaVendaNaoPresencial)
                        indicadorPresenca = (byte)IndicadorPresencaEnum.OperacaoNaoPresencial;
                    else if (!string.IsNullOrWhiteSpace(Parameter.GetParameter<string>("TERMINAIS_NFE_NAO_PRESENCIAL", string.Empty, true)) //se há terminal parametrizado e
                             && FiscalFile.Default.FiscalType == FiscalTypeEnum.NFe) //NF-e
                    {
                        var terminaisNfeNP = Parameter.GetParameter<string>("TERMINAIS_NFE_NAO_PRESENCIAL", string.Empty, true).TrimEnd().TrimStart();
                        //Tratar o separador e o Cod deste Terminal
                        terminaisNfeNP = terminaisNfeNP.Replace(',', ';').Replace('-', ';').Replace('|', ';').Replace('.', ';'); //Fix para vários separadores
                        terminaisNfeNP = (terminaisNfeNP.Left(1) == ";" ? "" : ";") + terminaisNfeNP + (terminaisNfeNP.Right(1) == ";" ? "" : ";"); //Fix para início e término no separador

                        indicadorPresenca = terminaisNfeNP.At(string.Format(";{0};", CodTerminal)) > -1 //caso o Terminal seja não presencial coloca 9-Não Presencial
                                        ? (byte)IndicadorPresencaEnum.OperacaoNaoPresencial
                                        : indicadorPresenca;
                    }

                }
                // The terminal code is appended even when the lookup found nothing, which leaves
                // only the label.
                obsNotaFiscal = obsNotaFiscal + " - Cód. Terminal: " + CodTerminal;

                // Service emissions may date the note at the attendance end time when
                // DATA_EMISSAO_NFE_IGUAL_ATEND is on, using now if HoraFim is null; every other
                // case uses the current time. The same date feeds payment dates below.
                DateTime dataEmissao = isService && Parameter.GetParameter<bool>("DATA_EMISSAO_NFE_IGUAL_ATEND", false, true)
                    ? HoraFim ?? DateTime.Now
                    : DateTime.Now;

                // Intermediary data depend on the final presence indicator, so this call must
                // follow every presence adjustment above. Its three items fill the intermediary
                // fields, and a null result leaves them null.
                var intermediador = ConfiguraIntermediador(indicadorPresenca);

                // Returns outside OMS with OMS_TIPO_DEVOLUCAO_FRETE set to 1 or 2 take freight
                // from the first freight line, replacing any freight value set before.
                if (isReturn && LxTipoOMS == LxTipoOMSEnum.Nenhum && Parameter.GetParameter<int>("OMS_TIPO_DEVOLUCAO_FRETE", 0, true).InList(1, 2) && LjvAtendimentoItemList.Count(it => it.LxTipoItem == LxTipoItemEnum.Frete) > 0)
                {
                    freteItem = LjvAtendimentoItemList
                    .Where(it => it.LxTipoItem == LxTipoItemEnum.Frete).FirstOrDefault().ValorItem;
                }

                // Request header. The purpose id prefers IdOperacaoFinalidadeNota over the enum
                // value, and a return without a customer names the store CNPJ as recipient.
                // Customers flagged PfPj get 99 for both the fiscal indicator and the tax regime,
                // others 11 and 98. Header discount and surcharge stay zero while item lines carry
                // theirs.
                PedidoNFe pedidoNFe = new PedidoNFe
                {
                    IndicaClienteLoja = true,
                    EXIDLOJA = LjvLojaRef.IdLoja,
                    ID_DOCUMENTO_TIPO = (short)(int)LxDocFiscalTipoEnum.NotaFiscalEletronica,
                    ID_OPERACAO_FINALIDADE = IdOperacaoFinalidadeNota is null ? (int)FinalidadeOperacao : IdOperacaoFinalidadeNota,
                    DATA_EMISSAO = dataEmissao,
                    INDICA_NF_COMPLEMENTAR = false,
                    NF_DANFE_CHAVE = "",
                    CNPJ_EMISSOR = LjvLojaRef.CnpjCpf ?? "",
                    CNPJ_FILIAL_PFJ = LjvLojaRef.CnpjCpf ?? "",
                    CNPJ_DESTINATARIO = isReturn && this.CurrentCustomer == null ? LjvLojaRef.CnpjCpf : this.CurrentCustomer.CnpjCpf ?? "",
                    DestinatarioIdIndicadorFiscalPfj = this.CurrentCustomer != null && this.CurrentCustomer.PfPj ? (short?)99 : 11,
                    DestinatarioIdRegimeTributario = this.CurrentCustomer != null && this.CurrentCustomer.PfPj ? (short?)99 : 98,
                    OBS_NOTA_FISCAL = obsNotaFiscal,
                    PESO_BRUTO = 0,
                    QTDE_VOLUMES = 1,
                    VALOR_ACRESCIMO_NF = 0,
                    VALOR_DESCONTO_NF = 0,
                    VALOR_IMPOSTO_AGREGADO = null,
                    INDICA_NF_PROPRIA = true,
                    LX_ORIGEM_NF = (byte)(int)LxOrigemNF.Loja,
                    IndicaConsumoFinal = true,
                    LX_INDICADOR_PRESENCA = indicadorPresenca,
                    LX_MODALIDADE_FRETE = this.GetModFrete(CnpjTransportadora),
                    VALOR_FRETE = freteItem,
                    CNPJ_TRANSPORTADORA = CnpjTransportadora,
                    TransportadoraInscEstadual = TransportadoraInscEstadual,
                    TransportadoraRazaoSocialNomeCompleto = TransportadoraRazaoSocialNomeCompleto,
                    TransportadoraNomeFantasiaApelido = TransportadoraNomeFantasiaApelido,
                    TransportadoraEndLogradouro = TransportadoraLogradouro,
                    TransportadoraEndNumero = TransportadoraNumero,
                    TransportadoraEndComplemento = TransportadoraComplemento,
                    TransportadoraEndBairro = TransportadoraBairro,
                    TransportadoraEndDescMunicipio = TransportadoraMunicipio,
                    TransportadoraEndSiglaUF = TransportadoraUf,
                    TransportadoraEndDescPais = TransportadoraPais,
                    TransportadoraEndCEP = TransportadoraCep,
                    TransportadoraEndTelefone = TransportadoraTelefone,
                    TransportadoraEndEmail = TransportadoraEmail,
                    TransportadoraIdIndicadorFiscalPfj = GetIndicadorFiscalTransportadora(CnpjTransportadora),
                    TransportadoraIdRegimeTributario = GetIdRegimeTributarioTransportadora(CnpjTransportadora),
                    IndicadorIntermediador = intermediador?.Item1,
                    IntermediadorTransacaoCnpj = intermediador?.Item2,
                    IntermediadorTransacaoIdCadIntTran = intermediador?.Item3
                };

                // Recipient name and address come from one source, in priority order: the order's
                // delivery address matched by IdEnderecoEntrega, the first delivery address when
                // delivery is enabled, or the customer record. When an order address id is set but
                // not found among the customer's addresses, no name or address is filled. Names
                // and text address parts pass through RemoveSpecialChars and RemoveSpaces.
                if (this.CurrentCustomer != null)
                {
                    if (pedidoEntrega != null && pedidoEntrega?.IdEnderecoEntrega != null)
                    {
                        var enderecoEntrega = this.CurrentCustomer.CrmPfjEnderecoList.Where(it => it.IdEndereco == pedidoEntrega?.IdEnderecoEntrega).FirstOrDefault();
                        if (enderecoEntrega != null)
                        {
                            pedidoNFe.DestinatarioRazaoSocialNomeCompleto = this.CurrentCustomer.RazaoSocialNomeCompleto.RemoveSpecialChars().RemoveSpaces();
                            pedidoNFe.DestinatarioNomeFantasiaApelido = this.CurrentCustomer.RazaoSocialNomeCompleto.RemoveSpecialChars().RemoveSpaces();
                            pedidoNFe.DestinatarioEndLogradouro = enderecoEntrega.Logradouro.RemoveSpecialChars().RemoveSpaces();
                            pedidoNFe.DestinatarioEndNumero = enderecoEntrega.Numero;
                            pedidoNFe.DestinatarioEndComplemento = enderecoEntrega.Complemento;
                            pedidoNFe.DestinatarioEndBairro = enderecoEntrega.Bairro.RemoveSpecialChars().RemoveSpaces();
                            pedidoNFe.DestinatarioEndDescMunicipio = enderecoEntrega.Cidade.RemoveSpecialChars().RemoveSpaces();
                            pedidoNFe.DestinatarioEndSiglaUF = enderecoEntrega.DescUf;
                            pedidoNFe.DestinatarioEndCep = enderecoEntrega.Cep;
                        }
                    }
                    else
                    {
                        if (Parameter.GetParameter<bool>("DELIVERY_HABILITA", false, true) && LjvAtendimentoEntregaList != null && LjvAtendimentoEntregaList.Count() > 0)
                        {
                            var EnderecoEntrega = LjvAtendimentoEntregaList.FirstOrDefault().LjvAtendimentoEntregaEnderecoList.FirstOrDefault();
                            if (EnderecoEntrega != null)
                            {
                                pedidoNFe.DestinatarioRazaoSocialNomeCompleto = this.CurrentCustomer.RazaoSocialNomeCompleto.RemoveSpecialChars().RemoveSpaces();
                                pedidoNFe.DestinatarioNomeFantasiaApelido = this.CurrentCustomer.RazaoSocialNomeCompleto.RemoveSpecialChars().RemoveSpaces();
                                pedidoNFe.DestinatarioEndLogradouro = EnderecoEntrega.Logradouro.RemoveSpecialChars().RemoveSpaces();
                                pedidoNFe.DestinatarioEndNumero = EnderecoEntrega.Numero;
                                pedidoNFe.DestinatarioEndComplemento = EnderecoEntrega.Complemento;
                                pedidoNFe.DestinatarioEndBairro = EnderecoEntrega.Bairro.RemoveSpecialChars().RemoveSpaces();
                                pedidoNFe.DestinatarioEndDescMunicipio = EnderecoEntrega.Cidade.RemoveSpecialChars().RemoveSpaces();
                                pedidoNFe.DestinatarioEndSiglaUF = EnderecoEntrega.Uf;
                                pedidoNFe.DestinatarioEndDescPais = EnderecoEntrega.Pais;
                                pedidoNFe.DestinatarioEndCep = EnderecoEntrega.Cep;
                            }
                        }
                        else
                        {
                            pedidoNFe.DestinatarioRazaoSocialNomeCompleto = this.CurrentCustomer.RazaoSocialNomeCompleto.RemoveSpecialChars().RemoveSpaces();
                            pedidoNFe.DestinatarioNomeFantasiaApelido = this.CurrentCustomer.RazaoSocialNomeCompleto.RemoveSpecialChars().RemoveSpaces();
                            pedidoNFe.DestinatarioEndLogradouro = this.CurrentCustomer.Logradouro.RemoveSpecialChars().RemoveSpaces();
                            pedidoNFe.DestinatarioEndNumero = this.CurrentCustomer.Numero;
                            pedidoNFe.DestinatarioEndComplemento = this.CurrentCustomer.Complemento;
                            pedidoNFe.DestinatarioEndBairro = this.CurrentCustomer.Bairro.RemoveSpecialChars().RemoveSpaces();
                            pedidoNFe.DestinatarioEndDescMunicipio = this.CurrentCustomer.Cidade.RemoveSpecialChars().RemoveSpaces();
                            pedidoNFe.DestinatarioEndSiglaUF = this.CurrentCustomer.DescUf;
                            pedidoNFe.DestinatarioEndDescPais = this.CurrentCustomer.DescPais;
                            pedidoNFe.DestinatarioEndCep = this.CurrentCustomer.Cep;
                        }
                    }
                    // Phone and e-mail come from the customer record whichever address source was
                    // used; the state registration is sent only for customers whose PfPj flag is
                    // false.
                    pedidoNFe.DestinatarioEndDDDTelefone = this.CurrentCustomer.Ddd;
                    pedidoNFe.DestinatarioEndTelefone = this.CurrentCustomer.Telefone;
                    pedidoNFe.DestinatarioEndEmail = this.CurrentCustomer.EnderecoEletronico.RemoveSpaces();
                    if (!this.CurrentCustomer.PfPj)
                        pedidoNFe.DestinatarioInscEstadual = this.CurrentCustomer.RgIe;
                }

                // Item numbers start at 1 and advance only for invoiced lines, so skipped freight
                // lines leave no gaps. The filter matches the one used for the origin COO: gift
                // items for gift invoicing, SKU-less items for order sales, SKU items otherwise,
                // and never cancelled ones.
                int idPedidoNFItem = 0;
                foreach (var item in LjvAtendimentoItemList
                    .Where(it => IndicaFaturamentoBrinde ? it.IndicaBrindeItem && !it.ItemCancelado : (indicaVendaOrdem ? it.IdSku == null : it.IdSku != null) && !it.ItemCancelado && !it.IndicaBrindeItem))
                {

                    #region Frete não é computado no item
                    // Freight lines are left out of the item list; their value reaches the note
                    // through VALOR_FRETE instead, depending on the branches above and below.
                    if (item.LxTipoItem.Equals(LxTipoItemEnum.Frete))
                        continue;

                    #endregion

                    idPedidoNFItem++;
                    // Only negative unit discounts reach this value. They are sign-flipped with
                    // descontoItemPorConfig and become surcharge, while positive discounts go to
                    // VALOR_DESCONTO_ITEM.
                    decimal? valorDescontoItem = 0;
                    decimal? valorAcrescimoItem = 0;

                    // Calcula o valor do desconto
                    valorDescontoItem = item.DescontoItem < 0 ? item.DescontoItem * descontoItemPorConfig : valorDescontoItem;

                    // A negative unit discount becomes a surcharge for the whole quantity:
                    // DescontoItem -2.50 with quantity 3 gives 2.50 × 3 = 7.50.
                    valorAcrescimoItem = item.QtdeItem * valorDescontoItem;

                    if (outraDespItem > 0 && idPedidoNFItem == 1)
                    {
                        // The handling fee is added whole to the first item only, so the invoice
                        // carries it once. Three items with a 5.00 fee add 5.00 in total.
                        valorAcrescimoItem = valorAcrescimoItem + outraDespItem;
                    }

                    // The origin code is the product's fiscal origin digit plus 100 when it parses
                    // as a byte, so "2" gives 102. Order sales and blank or unparsable codes use
                    // ID_ORIGEM_MERCADORIA_PADRAO, default 100.
                    int IdOrigemMercadoria;
                    if (indicaVendaOrdem == true)
                    {
                        IdOrigemMercadoria = Parameter.GetParameter<byte>("ID_ORIGEM_MERCADORIA_PADRAO", (byte)100, true);
                    }
                    else if (!String.IsNullOrWhiteSpace(item.CatSkuRef.CodFiscalOrigem) && byte.TryParse(item.CatSkuRef.CodFiscalOrigem, out byte Taxaorigem))
                    {
                        IdOrigemMercadoria = Taxaorigem + 100;
                    }
                    else
                    {
                        IdOrigemMercadoria = Parameter.GetParameter<byte>("ID_ORIGEM_MERCADORIA_PADRAO", (byte)100, true);
                    }

                    // Items repeat the note's purpose id, except gift returns, which use the
                    // patrimonial-movement return purpose.
                    int idOperacaoFinalidadeItem;
                    if (isReturn && IndicaFaturamentoBrinde)
                        idOperacaoFinalidadeItem = (int)LxOperacaoFinalidadeEnum.OperacaoNotaComplementarDevolucaoEntradaPorMovimentacaoPatrimonial; //Correspondente ao valor '1320460'
                    else
                        idOperacaoFinalidadeItem = (IdOperacaoFinalidadeNota == null) ? (int)FinalidadeOperacao : (int)IdOperacaoFinalidadeNota;
                    // Value is gross price times quantity. Discount is the positive unit discount
                    // times quantity plus the apportioned subtotal discount, and surcharge adds
                    // the apportioned subtotal surcharge. With price 10.00, quantity 3, unit
                    // discount 1.00 and 0.50 apportioned, VALOR_ITEM is 30.00 and
                    // VALOR_DESCONTO_ITEM 3.50. Gift invoicing sends zero discount and surcharge,
                    // and order sales use the external SKU without catalog weights.
                    PeditoNFeItem pedidoNFeItem = new PeditoNFeItem
                    {
                        ID_PedidoNFItem = idPedidoNFItem,
                        QTDE_ITEM = item.QtdeItem,
                        ID_UNIDADE_MEDIDA = (int)1,
                        DESC_ITEM_FISCAL = indicaVendaOrdem == true ? item.DescSkuExterno : (item.CatSkuRef.DescSku ?? "").TrimEnd(),
                        COD_EX_TIPI = (indicaVendaOrdem == true ? null : item.CatSkuRef.CodExTipi),
                        COD_CLASSIF_FISCAL = (item.CodClassifFiscal ?? "").TrimEnd(),
                        EX_ID_SKU_ORIGEM = (indicaVendaOrdem == true ? (int)item.IdSkuExterno : item.CatSkuRef.IdSku),
                        COD_ITEM_FISCAL = item.CodSku ?? "",
                        ID_FINALIDADE_ITEM = indicaVendaOrdem == true ? (short)100 : (item.CatSkuRef.IdFinalidade ?? 110),
                        EX_ID_BELTARO_ORIGEM = DatabaseModel.IdBeltaro,
                        ID_OPERACAO_FINALIDADE = (int)idOperacaoFinalidadeItem,
                        ID_ORIGEM_MERCADORIA = (byte)IdOrigemMercadoria,
                        INDICA_FINANCEIRO = false,
                        INDICA_TOTAL_NF = true,
                        VALOR_ITEM = item.PrecoBrutoItem * item.QtdeItem,
                        VALOR_DESCONTO_ITEM = IndicaFaturamentoBrinde == false ? (((item.DescontoItem ?? 0) > 0 ? item.DescontoItem : 0) * item.QtdeItem + item.ValorDescontoSubtotalRateio) ?? 0 : 0,
                        VALOR_ACRESCIMO_ITEM = IndicaFaturamentoBrinde == false ? (valorAcrescimoItem + item.ValorAcrescimoSubtotalRateio) ?? 0 : 0,
                        PESO_BRUTO = indicaVendaOrdem == true ? 0 : item.CatSkuRef.PesoBruto * item.QtdeItem,
                        PESO_LIQUIDO = indicaVendaOrdem == true ? 0 : item.CatSkuRef.PesoLiquido * item.QtdeItem,
                        UNIDADE_MEDIDA = (item.SimboloUnidade ?? "").TrimEnd(),
                        INDICA_CONSUMO_FINAL = true
                    };
                    // The list is created with the first item, so a note with no invoiced items
                    // keeps a null item list.
                    if (pedidoNFe.PedidoNFItem_LISTA == null)
                        pedidoNFe.PedidoNFItem_LISTA = new ObservableCollection<PeditoNFeItem>();
                    pedidoNFe.PedidoNFItem_LISTA.Add(pedidoNFeItem);

                    // Only returns with an origin document get a related-note entry. The
                    // substrings follow the 44-character access key layout: CNPJ at 6–19, model at
                    // 20–21, series at 22–24 and number at 25–33. Documents of any other length
                    // get no entry here.
                    if (isReturn && !string.IsNullOrWhiteSpace(item.DocumentoOrigem) && item.DocumentoOrigem.Length == 44)
                    {
                        // Each entry points at a single related note with id 1 and relates the
                        // full item quantity to it.
                        if (pedidoNFeItem.PedidoNFItemRelacionado_LISTA == null)
                            pedidoNFeItem.PedidoNFItemRelacionado_LISTA = new ObservableCollection<PedidoNFItemRelacionado>();
                        pedidoNFeItem.PedidoNFItemRelacionado_LISTA.Add(new PedidoNFItemRelacionado()
                        {
                            ID_PedidoNFItemRelacionado = idPedidoNFItem,
                            ID_PedidoNFItem = pedidoNFeItem.ID_PedidoNFItem,
                            ID_PedidoNFRelacionada = 1,
                            QTDE_ITEM_RELACIONADA = pedidoNFeItem.QTDE_ITEM,
                            PedidoNFRelacionada = new PedidoNFRelacionada()
                            {
                                ID_PedidoNFRelacionada = 1,
                                LX_DOCTO_RELACIONADO = (short)PedidoNFDocumentoRelacionado.Nota,
                                LX_TIPO_NF_RELACAO = (byte)TipoNFRelacao.ModeloEspecifico,
                                CHAVE_ACESSO_NF_RELACIONADA = item.DocumentoOrigem,
                                DATA_EMISSAO_NF_RELACIONADA = null,
                                CNPJ_EMITENTE_NF_RELACIONADA = item.DocumentoOrigem.Substring(6, 14),
                                MODELO_NF_RELACIONADA = item.DocumentoOrigem.Substring(20, 2),
                                SERIE_NF_RELACIONADA = item.DocumentoOrigem.Substring(22, 3),
                                NUMERO_NF_RELACIONADA = item.DocumentoOrigem.Substring(25, 9),
                                EX_ID_ATENDIMENTO = this.IdAtendimento
                            }
                        });
                    }
                }

                // Payment-link attendances add the value of non-cancelled freight lines on top of
                // the header freight computed so far.
                if (AtendimentoLinkPgto())
                {
                    pedidoNFe.VALOR_FRETE = pedidoNFe.VALOR_FRETE + (this.LjvAtendimentoItemList.Where(it => it.LxTipoItem == LxTipoItemEnum.Frete && it.ItemCancelado == false).Sum(it => it.ValorItem));
                }

                // ctd numbers the payment entries. In the OMS branch it advances only when an
                // entry is added; in the other branch it advances before the duplicate
                // fuel-voucher check.
                int ctd = 0;
                if (pedidoNFe.PedidoNFPagamento_LISTA == null)
                    pedidoNFe.PedidoNFPagamento_LISTA = new ObservableCollection<PedidoNFPagamento>();

                // Gift invoicing takes only gift payments. Other notes take payments whose
                // effective amount (ValorPago when positive, Valor otherwise) is above zero, and
                // then skip any gift payment.
                foreach (var item in LjvAtendimentoPgtoList
                    .Where(at => IndicaFaturamentoBrinde
                            ? at.LxIdTipoPgto == (int)LxPgtoType.FaturamentoBrinde
                            : ((at.ValorPago > 0 ? at.ValorPago : at.Valor ?? 0) > 0)))
                {
                    if (!IndicaFaturamentoBrinde && item.LxIdTipoPgto == (int)LxPgtoType.FaturamentoBrinde) { continue; }

                    decimal valorPago = 0;

                    // Order sales book, for each payment, the net paid on freight and PrazoOrder
                    // lines. When order sales are enabled and PrazoOrder lines exist, a normal
                    // payment is reduced by that sum: 100.00 paid with 10.00 freight and 20.00
                    // term lines books 70.00. Otherwise the effective amount is used.
                    if (indicaVendaOrdem)
                    {
                        valorPago = LjvAtendimentoItemList.Where(it => (it.LxTipoItem.InList(LxTipoItemEnum.Frete, LxTipoItemEnum.PrazoOrder) && !it.ItemCancelado)).Sum(it => it.ValorLiquidoPago).Value;
                    }
                    else
                    {
                        if (Parameter.GetParameter<bool>("HABILITA_VENDA_ORDEM", false, true) && LjvAtendimentoItemList.Where(f => f.LxTipoItem == LxTipoItemEnum.PrazoOrder).Count() > 0)
                        {
                            valorPago = ((item.ValorPago > 0 ? item.ValorPago : item.Valor) ?? 0) - LjvAtendimentoItemList.Where(it => (it.LxTipoItem.InList(LxTipoItemEnum.Frete, LxTipoItemEnum.PrazoOrder) && !it.ItemCancelado)).Sum(it => it.ValorLiquidoPago).Value;
                        }
                        else
                        {
                            valorPago = (item.ValorPago > 0 ? item.ValorPago : item.Valor) ?? 0;
                        }
                    }

                    PedidoNFPagamento pedidoNFePagamento = null;
                    // Payments carrying OMS JSON in participating states are expanded. The stored
                    // value is a JSON string that itself holds a JSON array, hence two
                    // deserializations, and each array entry becomes one payment through
                    // GeraPagamentoNFeOMS. A second fuel voucher is dropped, so at most one is
                    // kept.
                    if (!item.JsonPaymentOms.IsNullOrEmpty() && IndicaUfParticipantesPGTOOMS(this.LjvLojaRef.DescUf))
                    {
                        var jsonOms = item.JsonPaymentOms;
                        var jsonPaymentOms = JsonConvert.DeserializeObject<string>(jsonOms);

                        //tratativa para mais de um pagamento
                        var jsonPaymentOMSObject = Newtonsoft.Json.JsonConvert.DeserializeObject<List<JsonPaymentOMSObject>>(jsonPaymentOms);

                        foreach (var pagamento in jsonPaymentOMSObject)
                        {
                            var pedidoNfPagamento = this.GeraPagamentoNFeOMS(pagamento, ctd, isReturn, dataEmissao);
                            if (pedidoNfPagamento.LX_FORMA_PAGAMENTO_NFE == (byte)FormaPagamentoNFe.ValeCombustivel)
                            {
                                if (pedidoNFe.PedidoNFPagamento_LISTA.Count(it => it.LX_FORMA_PAGAMENTO_NFE == (byte)FormaPagamentoNFe.ValeCombustivel) > 0)
                                {
                                    continue;
                                }
                            }
                            ctd = ctd + 1;
                            pedidoNFe.PedidoNFPagamento_LISTA.Add(pedidoNfPagamento);
                        }

                    }
                    else
                    {
                        // Under NT2023_004 for the store state, returns use form 90 with zero
                        // value and no date or beneficiary, and form 91 also zeroes the value and
                        // the change. Other payments keep the computed value and send change only
                        // when it is positive.
                        if (Domain.NT2023_004Habilitada(this.LjvLojaRef.DescUf))
                        {
                            byte idFormaPagtoNFe = isReturn ? (byte)90 : ValidaAtivacaoNT2020_006(item);
                            decimal ValorPago = idFormaPagtoNFe == 91 || isReturn
                                ? 0
                                : valorPago;

                            decimal? trocoPago = idFormaPagtoNFe == 91 ? 0 : (item.Troco ?? 0) > 0 ? item.Troco : null;

                            pedidoNFePagamento = new PedidoNFPagamento
                            {
                                ID_PedidoNFPagamento = ctd,
                                ID_PedidoNF = 0,
                                LX_FORMA_PAGAMENTO_NFE = idFormaPagtoNFe,
                                DESC_MEIO_PAGAMENTO = GetMeioPagamento(item),
                                VALOR_PAGAMENTO = ValorPago,
                                DATA_PAGAMENTO = isReturn ? null : ObtemDataPagamento(dataEmissao),
                                CNPJ_BENEFICIARIO_PGTO = isReturn ? null : ObtemCnpjBeneficiario(item),
                                CNPJ_PAGAMENTO = ObtemCnpjPagamento(),
                                ID_TERMINAL_PGTO = ObtemIdTerminalPgto(),
                                UF_PAGAMENTO = ObtemUfPagamento(),
                                VALOR_TROCO = trocoPago
                            };

                            /* Se Forma Pagamento 3 = CC Ou 4 = CD  
                             *  --Somente exibi se Admin. de cartão não for outros
                            * */
                            if (pedidoNFePagamento.LX_FORMA_PAGAMENTO_NFE.InList(3, 4, 17, 18))
                            {
                                // Card data come from the payment's own document and flag when
                                // both are present, otherwise from the card administrator's
                                // accreditor and TEF network records; with neither, the card
                                // fields stay unset. Card forms here are 3, 4, 17 and 18.
                                if (!item.AdministratorDocument.IsNullOrEmpty() && !item.CardFlag.IsNullOrEmpty())
                                {
                                    pedidoNFePagamento.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO = Domain.ObtemTpIntegra(item.LxIdTipoPgto);
                                    pedidoNFePagamento.CNPJ_CREDENCIADORA_CARTAO = item.AdministratorDocument;
                                    pedidoNFePagamento.LX_BANDEIRA_OPERADORA_CARTAO = Convert.ToByte(item.CardFlag);
                                    pedidoNFePagamento.NUMERO_AUTORIZACAO_CARTAO = ObtemNumeroAutorizacaoCartao(item);
                                }
                                else if (item.LjvAdmCartaoRef != null && item.LjvAdmCartaoRef.LjvCredenciadoraCartaoRef != null && item.LjvAdmCartaoRef.LjvTefRedeRef != null)
                                {
                                    pedidoNFePagamento.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO = Domain.ObtemTpIntegra(item.LxIdTipoPgto);
                                    pedidoNFePagamento.CNPJ_CREDENCIADORA_CARTAO = item.LjvAdmCartaoRef.LjvCredenciadoraCartaoRef.Cnpj;
                                    pedidoNFePagamento.LX_BANDEIRA_OPERADORA_CARTAO = Domain.ObtemTband(item.LjvAdmCartaoRef.DescAdmCartao); // Tabelas de para referenciar o TBAND.LX_BANDEIRA
                                    pedidoNFePagamento.NUMERO_AUTORIZACAO_CARTAO = ObtemNumeroAutorizacaoCartao(item);
                                }
                            }
                        }
                        else
                        {
                            // Without NT2023_004 the entry has no date, beneficiary, terminal or
                            // state data, and card details apply only to forms 3 and 4.
                            pedidoNFePagamento = new PedidoNFPagamento
                            {
                                ID_PedidoNFPagamento = ctd,
                                ID_PedidoNF = 0,
                                LX_FORMA_PAGAMENTO_NFE = this.ValidaAtivacaoNT2020_006(item),
                                DESC_MEIO_PAGAMENTO = GetMeioPagamento(item),
                                VALOR_PAGAMENTO = valorPago,
                                VALOR_TROCO = (item.Troco ?? 0) > 0 ? item.Troco : null
                            };

                            // Se Forma Pagamento 3 = CC Ou 4 = CD  --Somente exibi se Admin. de cartão não for outros
                            if (pedidoNFePagamento.LX_FORMA_PAGAMENTO_NFE.InList(3, 4))
                            {
                                if (!item.AdministratorDocument.IsNullOrEmpty() && !item.CardFlag.IsNullOrEmpty())
                                {
                                    pedidoNFePagamento.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO = Domain.ObtemTpIntegra(item.LxIdTipoPgto);
                                    pedidoNFePagamento.CNPJ_CREDENCIADORA_CARTAO = item.AdministratorDocument;
                                    pedidoNFePagamento.LX_BANDEIRA_OPERADORA_CARTAO = Convert.ToByte(item.CardFlag);
                                    // The authorization number is the trimmed NumeroTitulo
                                    // left-padded with zeros to six characters, so "123" becomes
                                    // "000123"; an empty title gives null.
                                    pedidoNFePagamento.NUMERO_AUTORIZACAO_CARTAO = !item.NumeroTitulo.IsNullOrEmpty() ? item.NumeroTitulo.Trim().PadLeft(6, '0') : null;
                                }
                                else if (item.LjvAdmCartaoRef != null && item.LjvAdmCartaoRef.LjvCredenciadoraCartaoRef != null && item.LjvAdmCartaoRef.LjvTefRedeRef != null)
                                {
                                    pedidoNFePagamento.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO = Domain.ObtemTpIntegra(item.LxIdTipoPgto);
                                    pedidoNFePagamento.CNPJ_CREDENCIADORA_CARTAO = item.LjvAdmCartaoRef.LjvCredenciadoraCartaoRef.Cnpj;
                                    pedidoNFePagamento.LX_BANDEIRA_OPERADORA_CARTAO = Domain.ObtemTband(item.LjvAdmCartaoRef.DescAdmCartao); // Tabelas de para referenciar o TBAND.LX_BANDEIRA
                                    pedidoNFePagamento.NUMERO_AUTORIZACAO_CARTAO = !item.NumeroTitulo.IsNullOrEmpty() ? item.NumeroTitulo.Trim().PadLeft(6, '0') : null;
                                }
                            }
                        }

                        ctd += 1;

                        // Only one fuel-voucher entry is kept per note, the same rule as in the
                        // OMS branch.
                        if (pedidoNFePagamento.LX_FORMA_PAGAMENTO_NFE == (byte)FormaPagamentoNFe.ValeCombustivel)
                        {
                            if (pedidoNFe.PedidoNFPagamento_LISTA.Count(it => it.LX_FORMA_PAGAMENTO_NFE == (byte)FormaPagamentoNFe.ValeCombustivel) > 0)
                            {
                                continue;
                            }
                        }

                        pedidoNFe.PedidoNFPagamento_LISTA.Add(pedidoNFePagamento);
                    }
                }

                // A local return that ended with no payment entries gets one "other operation
                // without payment" entry for the attendance's net paid value, so the list is not
                // left empty for such returns.
                if (isReturn && !IsSaleRemoteControl && pedidoNFe.PedidoNFPagamento_LISTA != null && pedidoNFe.PedidoNFPagamento_LISTA.Count() == 0)
                {
                    PedidoNFPagamento pedidoNFePagamento = new PedidoNFPagamento
                    {
                        ID_PedidoNFPagamento = ctd,
                        ID_PedidoNF = 0,
                        LX_FORMA_PAGAMENTO_NFE = (byte)EnumPgtoNFe.Outras_Operação_Sem_Pagto,
                        DESC_MEIO_PAGAMENTO = null,
                        VALOR_PAGAMENTO = this.ValorLiquidoPago,
                        VALOR_TROCO = null,
                    };
                    pedidoNFe.PedidoNFPagamento_LISTA.Add(pedidoNFePagamento);
                }

                decimal? trocoTotal = 0;

                // Change recorded as Troco lines is summed and, when positive, placed on the first
                // payment entry, replacing the change that entry had.
                trocoTotal = this.LjvAtendimentoItemList.Where(it => it.LxTipoItem == LxTipoItemEnum.Troco).Sum(it => it.ValorItem);

                if (trocoTotal > 0)
                {
                    pedidoNFe.PedidoNFPagamento_LISTA.FirstOrDefault().VALOR_TROCO = trocoTotal;
                }

                // Links the note to this attendance.
                pedidoNFe.PedidoNFAtendimento_LISTA = new ObservableCollection<PedidoNFAtendimento>
                {
                    new PedidoNFAtendimento
                    {
                        EX_ID_ATENDIMENTO = IdAtendimento
                    }
                };
                if (pedidoNFe.PedidoNFReferenciado_LISTA == null)
                    pedidoNFe.PedidoNFReferenciado_LISTA = new ObservableCollection<PedidoNFReferenciado>();
                // Each distinct non-zero pair of origin COO and ECF from the items becomes one ECF
                // reference with model 2D; two items from COO 123 on ECF 1 yield a single entry.
                foreach (var cupomReferenciado in LjvAtendimentoItemList.Where(it => it.CooOrigem != null && it.CooOrigem != 0).Select(it => new { CooOrigem = it.CooOrigem, EcfOrigem = it.EcfOrigem }).Distinct())
                    pedidoNFe.PedidoNFReferenciado_LISTA.Add(new PedidoNFReferenciado()
                    {
                        ECFModeloDocumentoFiscal = "2D",
                        ECFNumeroContadorOrdemOperacao = cupomReferenciado.CooOrigem,
                        ECFNumeroDeOrdem = cupomReferenciado.EcfOrigem,
                        EX_ID_ATENDIMENTO = IdAtendimento
                    }
                );

                // The attendance's own ECF operation is referenced too, unless its document
                // denomination is CE.
                if (LjvEcfOperacaoRef != null && LjvEcfOperacaoRef.DenominacaoDocumento != "CE")
                {
                    pedidoNFe.PedidoNFReferenciado_LISTA.Add(
                    new PedidoNFReferenciado()
                    {
                        ECFModeloDocumentoFiscal = "2D",
                        ECFNumeroContadorOrdemOperacao = LjvEcfOperacaoRef.Coo,
                        ECFNumeroDeOrdem = LjvEcfOperacaoRef.Ecf,
                        EX_ID_ATENDIMENTO = IdAtendimento
                    }
                    );
                }

                #region Atualizar Atendimento

                // The flag is set, and for local unfinished attendances persisted through
                // SaveState, before the first creation call, so the stored state shows that
                // emission started even if the remote calls do not finish.
                EmissaoNFeIniciada = true;

                if (!isService && (base.LxStatusAtendimento != LxStatusAtendimentoEnum.Finished))
                {
                    var state = LoadState();
                    state.EmissaoNFeIniciada = this.EmissaoNFeIniciada;
                    this.SaveState(state.State, state.EmissaoNFeIniciada);
                }

                // Each attempt is logged before and after CriaNFe. A missing result or ErroExc
                // asks the local user to retry, counting from the next attempt: with 3 attempts, a
                // first failure asks "(2 de 3)". No returns false, a usable result stops early,
                // and the last attempt ends the loop without asking. Service callers retry
                // silently, and a result with Erro but not ErroExc also stops the loop and is
                // judged afterwards.
                for (int tentativa = 1; tentativa <= _GetTentativasEnvio; tentativa++)
                {
                    RastreamentoDocFiscal(string.Format("[ Rastreamento doc fiscal (Tentativa: {0}) ] - Chamando CriaNfe do UX com parametro:\r\n{1}", tentativa, pedidoNFe.AsJson()));

                    _PedidoNFeResult = nfeService.CriaNFe(pedidoNFe);

                    RastreamentoDocFiscal(string.Format("[ Rastreamento doc fiscal (Tentativa: {0}) ] - Fim da chamada CriaNfe. Retorno do UX:\r\n{1}", tentativa, _PedidoNFeResult.AsJson()));

                    if (tentativa == _GetTentativasEnvio) { break; }

                    if (!isService && (_PedidoNFeResult == null || _PedidoNFeResult.ErroExc == true) && OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = string.Format("Serviço de NF-e indisponível (Criação). Deseja tentar novamente? ({0} de {1})", tentativa + 1, _GetTentativasEnvio), Buttons = MessageWindowButton.YesNo, Image = MessageWindowImage.Warning }).Result == MessageWindowReturn.No)
                    { return false; }

                    if (_PedidoNFeResult != null && _PedidoNFeResult.ErroExc != true) { break; }
                }

                // Creation fails when there is no result, either error flag is set, or no note id
                // came back. A missing CFOP cancels the whole attendance; other failures show a
                // message that, for service callers, includes the request JSON.
                if (_PedidoNFeResult == null
                    || _PedidoNFeResult.Erro == true
                    || _PedidoNFeResult.ErroExc == true
                    || _PedidoNFeResult.IdNota.IsNullOrEmpty() || _PedidoNFeResult.IdNota == 0
                )
                {
                    Logging.Write(Logging.Event.Exception, "Erro durante a criação da NF-e.\r\nJSON: " + pedidoNFe.AsJson(), new ParameterHashLog(MethodBase.GetCurrentMethod()));

                    if (_PedidoNFeResult != null && (_PedidoNFeResult.Mensagem ?? "").Contains("CFOP não encontrado"))
                    {
                        MakeMessage("CFOP não encontrado.\nO atendimento será cancelado.", isService, missingConfig: true);
                        Cancel(true);
                        return false;
                    }
                    else
                    {
                        if (isService)
                            MakeMessage(_PedidoNFeResult == null ? "Retorno inesperado do UX. NF-e." : _PedidoNFeResult.ErroExc == true ? "Retorno inesperado do UX. NF-e:\r\n" + _PedidoNFeResult.MensagemExc + string.Format(" JSON: {0}", pedidoNFe.AsJson()) : _PedidoNFeResult.Erro == true ? "Retorno inesperado do UX. NF-e:\r\n" + _PedidoNFeResult.Mensagem + string.Format(" JSON: {0}", pedidoNFe.AsJson()) : "Sem retorno", isService, missingConfig: true);
                        else
                            MakeMessage(_PedidoNFeResult == null ? "Retorno inesperado do UX. NF-e." : _PedidoNFeResult.ErroExc == true ? "Retorno inesperado do UX. NF-e:\r\n" + _PedidoNFeResult.MensagemExc : _PedidoNFeResult.Erro == true ? "Retorno inesperado do UX. NF-e:\r\n" + _PedidoNFeResult.Mensagem : "Sem retorno", isService, missingConfig: true);
                    }

                    // Mode-4 returns and order sales get a last chance offline after a failed
                    // creation; anything else, or a failed offline save, returns false.
                    if ((isReturn && Parameter.GetParameter<int>("NFE_DEVOL_TIPO_EMISSAO") == 4) || FinalidadeOperacao == LxOperacaoFinalidadeEnum.OperacaoVendaOrdem)
                    {
                        if ((!isService || SendInvoiceOffline) && ForcaEnviaNFeOffline(isReturn, LxTipoDadoOfflineEnum.NFe))
                        {
                            MakeMessage("A NFe foi salva em modo offline, a mesma será enviada quando houver disponibilidade do serviço/rede.", isService);
                            Logging.Write(Logging.Event.DebugInfo, "Emissão NF-e (Offline) - Fim", new ParameterHashLog(MethodBase.GetCurrentMethod()));
                            return true;

                        }
                    }
                    //caso erro e não for força offline
                    return false;
                }

                LjvAtendimentoDocFiscal ljvAtendimentoDocFiscal;

                #endregion

                #region NFE

                invoiceNumber = 0;
                int.TryParse(_PedidoNFeResult.NfNumero, out invoiceNumber);
                MakeMessage(string.Format("Aguardando autorização da NF-e Número: {0} {1}.", invoiceNumber, Tipo_Nota), isService, threadMessage: true);

                #region Documento fiscal
                // The fiscal document row is matched on model 55, series and number. An existing
                // row is refreshed with the creation result; otherwise a new row is added with NF
                // status 1.
                ljvAtendimentoDocFiscal = LjvAtendimentoDocFiscalList.Where(it => it.ModeloDocumento == "55" && it.SerieDocumento == _PedidoNFeResult.NfSerie && it.NumeroDocumento == invoiceNumber).FirstOrDefault();
                if (ljvAtendimentoDocFiscal != null)
                {
                    ljvAtendimentoDocFiscal.ChaveAcesso = _PedidoNFeResult.ChaveAcesso;
                    ljvAtendimentoDocFiscal.DataHoraAutorizacao = _PedidoNFeResult.DataHoraAutorizacao;
                    ljvAtendimentoDocFiscal.Status = _PedidoNFeResult.Status.ToString();
                    ljvAtendimentoDocFiscal.IdNota = _PedidoNFeResult.IdNota;
                    ljvAtendimentoDocFiscal.IdOperacaoFinalidadeNotaFiscal = IdOperacaoFinalidadeNota == null ? (int)FinalidadeOperacao : (int)IdOperacaoFinalidadeNota;
                    ljvAtendimentoDocFiscal.IndicaVendaOrdem = indicaVendaOrdem;
                    ljvAtendimentoDocFiscal.LxModalidadeFrete = this.GetModFrete(CnpjTransportadora); ;

                    RastreamentoDocFiscal(string.Format("[ Rastreamento doc fiscal ] - Doc fiscal existente! Atualizando os seguintes valores na doc fiscal:\r\nChave de acesso: {0}\r\nData Hora Autorização: {1}\r\nStatus: {2}\r\nIdNota: {3}\r\nIdOperacaoFinalidade: {4}", ljvAtendimentoDocFiscal.ChaveAcesso, ljvAtendimentoDocFiscal.DataHoraAutorizacao.HasValue ? ljvAtendimentoDocFiscal.DataHoraAutorizacao.Value.ToString() : null, ljvAtendimentoDocFiscal.Status, ljvAtendimentoDocFiscal.IdNota, ljvAtendimentoDocFiscal.IdOperacaoFinalidadeNotaFiscal));
                }
                else
                {
                    // Undefined document types become Vendido for sales and Devolver for returns;
                    // any other type is kept.
                    LjvAtendimentoDocFiscalList.Add(new Beltaro.OmniPOS.Sale.Business.LjvAtendimentoDocFiscal()
                    {
                        IdAtendimento = base.IdAtendimento,
                        LjvAtendimentoRef = this,
                        NumeroDocumento = invoiceNumber,
                        SerieDocumento = _PedidoNFeResult.NfSerie,
                        ModeloDocumento = "55",
                        IdNota = _PedidoNFeResult.IdNota,
                        ChaveAcesso = _PedidoNFeResult.ChaveAcesso,
                        DataHoraAutorizacao = _PedidoNFeResult.DataHoraAutorizacao,
                        Status = _PedidoNFeResult.Status.ToString(),
                        LxTipoDocumento = (((!isReturn && TipoDocumento == LxTipoDocumentoEnum.Indefinido) ? LxTipoDocumentoEnum.Vendido : TipoDocumento == LxTipoDocumentoEnum.Indefinido ? LxTipoDocumentoEnum.Devolver : TipoDocumento)),
                        LxStatusNF = (Int16)1,
                        IdOperacaoFinalidadeNotaFiscal = IdOperacaoFinalidadeNota == null ? (int)FinalidadeOperacao : (int)IdOperacaoFinalidadeNota,
                        IndicaVendaOrdem = indicaVendaOrdem,
                        LxModalidadeFrete = this.GetModFrete(CnpjTransportadora)
                    });
                    RastreamentoDocFiscal(string.Format("[ Rastreamento doc fiscal ] - Doc fiscal inexistente! Criando doc fiscal com os seguintes valores:\r\n{0}", LjvAtendimentoDocFiscalList[0].AsJson()));
                }
                // Service emissions save right after the fiscal row is recorded, so the note id is
                // stored before authorization is requested.
                if (isService)
                    Save();

                #endregion

                byte[] danfe = null;
                AprovacaoResult _AprovacaoResult = null;
                // Authorization is retried like creation, asking through MakeMessage when the
                // result is missing or has ErroExc; a false answer returns false. Only ErroExc
                // counts as failure here, and the call passes !isReturn as the outgoing flag.
                for (int tentativa = 1; tentativa <= _GetTentativasEnvio; tentativa++)
                {
                    RastreamentoDocFiscal(string.Format("[ Rastreamento doc fiscal (Tentativa: {0}) ] - Chamando AprovacaoNotaNfe do UX com os parametros:\r\n{1}, {2}, {3}", tentativa, _PedidoNFeResult.IdNota.ToString(), !isReturn ? "Saida" : "Devolucao", "retornaItensEImpostos=true"));

                    _AprovacaoResult = nfeService.AprovacaoNotaNfe(_PedidoNFeResult.IdNota, !isReturn, true);

                    RastreamentoDocFiscal(string.Format("[ Rastreamento doc fiscal (Tentativa: {0}) ] - Fim da chamada AprovacaoNotaNfe. Retorno do UX:\r\n{1}", tentativa, _AprovacaoResult.AsJson()));

                    if (tentativa == _GetTentativasEnvio) { break; }

                    if ((_AprovacaoResult == null || !string.IsNullOrWhiteSpace(_AprovacaoResult.ErroExc))
                        && !MakeMessage(string.Format("Serviço de NF-e indisponível (Autorização). Deseja tentar novamente? ({0} de {1})", tentativa + 1, _GetTentativasEnvio), isService, true))
                    { return false; }

                    if (_AprovacaoResult != null && string.IsNullOrWhiteSpace(_AprovacaoResult.ErroExc)) { break; }
                }

                // After the attempts, a missing result or ErroExc leaves the note unauthorized.
                // Mode-4 returns try offline; otherwise a configuration message with the note id,
                // number, series and the first available error text is shown, and the method
                // returns false.
                if (_AprovacaoResult == null
                    || !string.IsNullOrWhiteSpace(_AprovacaoResult.ErroExc)
                )
                {
                    if (isReturn && Parameter.GetParameter<int>("NFE_DEVOL_TIPO_EMISSAO") == 4) //Force offline se EmitirNFe - Devolução - Contingencia por Periodo - Padrão - ON
                    {
                        if ((!isService || SendInvoiceOffline) && ForcaEnviaNFeOffline(isReturn, LxTipoDadoOfflineEnum.NFe))
                        {
                            MakeMessage("A NFe foi salva em modo offline, a mesma será enviada quando houver disponibilidade do serviço/rede.", isService);
                            Logging.Write(Logging.Event.DebugInfo, "Emissão NF-e (Offline) - Fim", new ParameterHashLog(MethodBase.GetCurrentMethod()));
                            return true;

                        }
                    }
                    MakeMessage(string.Format("A emissão de NF-e não está configurada. Você deve configurar o serviço ou desligar a emissão da NF-e.\r\nId da nota: {0}\r\nNúmero - série: {1} - {2}\r\nMensagem: {3}", _PedidoNFeResult.IdNota, _PedidoNFeResult.NfNumero, _PedidoNFeResult.NfSerie, !string.IsNullOrWhiteSpace(_PedidoNFeResult.Mensagem) ? _PedidoNFeResult.Mensagem : (_AprovacaoResult == null ? "Sem retorno" : !string.IsNullOrWhiteSpace(_AprovacaoResult.ErroExc) ? _AprovacaoResult.ErroExc : !string.IsNullOrWhiteSpace(_AprovacaoResult.Erro) ? _AprovacaoResult.Erro : "Sem retorno")), isService, missingConfig: true);
                    return false;
                }
                else
                {
                    // A usable approval result updates the fiscal rows through UpdateDOcFiscal
                    // before tax and CFOP data are applied.
                    UpdateDOcFiscal(_AprovacaoResult);
                }

                // Tax data are applied for OMS, gift, donation and plain NF-e purposes, and CFOPs
                // for those plus order sales. Both need item data in the approval result and a
                // document type other than Simples.
                if (_AprovacaoResult != null && _AprovacaoResult.LnfNotaFiscalItemList != null && FinalidadeOperacao.InList(LxOperacaoFinalidadeEnum.OperacaoOmsNFe, LxOperacaoFinalidadeEnum.OperacaoFaturamentoBrindeNFe, LxOperacaoFinalidadeEnum.OperacaoFaturamentoDoacaoNFe, LxOperacaoFinalidadeEnum.OperacaoNFe) && TipoDocumento != LxTipoDocumentoEnum.Simples)
                    UpdateTaxInfo(_AprovacaoResult.LnfNotaFiscalItemList);

                if (_AprovacaoResult != null && _AprovacaoResult.LnfNotaFiscalItemList != null && (FinalidadeOperacao.InList(LxOperacaoFinalidadeEnum.OperacaoOmsNFe, LxOperacaoFinalidadeEnum.OperacaoVendaOrdem, LxOperacaoFinalidadeEnum.OperacaoFaturamentoDoacaoNFe, LxOperacaoFinalidadeEnum.OperacaoFaturamentoBrindeNFe, LxOperacaoFinalidadeEnum.OperacaoNFe)) && (TipoDocumento != LxTipoDocumentoEnum.Simples))
                    UpdateCFOP(_AprovacaoResult.LnfNotaFiscalItemList);

                // Consignment notes get their CFOP updated whatever the purpose when the id equals
                // 2000520, the consignment default; a different configured id is not matched here.
                if (_AprovacaoResult != null && _AprovacaoResult.LnfNotaFiscalItemList != null && IdOperacaoFinalidadeNota == 2000520) //Id Venda Consignada
                    UpdateCFOP(_AprovacaoResult.LnfNotaFiscalItemList);

                // _LxStatusNfe starts from the approval status and steers the loop below, which
                // repeats only while retVar is true. retVar starts false, so statuses other than
                // SolicitaSituacao run a single pass.
                _LxStatusNfe = _AprovacaoResult.LxStatusNfe;
                bool retVar = false;
                bool autorizacaoPendente = false;

                do
                {
                    // A stored situation that already holds a DANFE while the status is still
                    // SolicitaSituacao is treated as authorized and ends the loop.
                    if (_SituacaoNFe != null && _LxStatusNfe == (int)LxStatusNFe.SolicitaSituacao && _SituacaoNFe.Danfe != null)
                    {
                        autorizacaoPendente = false;
                        break;
                    }

                    switch (_LxStatusNfe)
                    {
                        case (int)LxStatusNFe.SolicitaSituacao:
                            _GetStatusOk = false;
                            // _GetStatusOk is cleared before each query. A true return with the
                            // flag still false prompts the user to query again; answering No sets
                            // retVar false, so continue leaves the loop with authorization
                            // pending.
                            retVar = NfeStatusQuery(nfeService, isReturn, FinalidadeOperacao);

                            if (retVar && !_GetStatusOk)
                            {
                                if (!MakeMessage(string.Format("Não foi possível autorizar a nota fiscal {0}. Deseja solicitar novamente?", _PedidoNFeResult.NfNumero), isService, true))
                                {
                                    autorizacaoPendente = true;
                                    retVar = false;
                                    MakeMessage(string.Format("A autorização da nota fiscal {0} está pendente. Entre no módulo administrativo para solicitar aprovação.", _PedidoNFeResult.NfNumero), isService, threadMessage: true);
                                    continue;
                                }

                                MakeMessage(string.Format("Aguardando autorização da NF-e {0}.", Tipo_Nota), isService, threadMessage: true);
                            }
                            else
                            {
                                // A false return, or a true return with _GetStatusOk set, marks
                                // authorization pending. The loop then ends unless retVar is true,
                                // and in that case the next pass can still clear the pending flag
                                // through the DANFE check.
                                autorizacaoPendente = true;
                                MakeMessage(string.Format("A autorização da nota fiscal {0} está pendente. Entre no módulo administrativo para solicitar aprovação.", _PedidoNFeResult.NfNumero), isService, threadMessage: true);
                                continue;
                            }

                            // Waits one second between queries; the handle is never signalled, so
                            // WaitOne simply times out.
                            using (System.Threading.EventWaitHandle waitHandle = new ManualResetEvent(false))
                            {
                                waitHandle.WaitOne(TimeSpan.FromSeconds(1));
                            }
                            continue;

                        // WSDSIndisponivel goes straight to the loop test without marking pending.
                        // With retVar still false it leaves the loop, so a first status of
                        // WSDSIndisponivel ends up calling SolicitaSituacaoNF below.
                        case (int)LxStatusNFe.WSDSIndisponivel:
                            continue;
                    }

                    // Every other status clears the progress message and marks authorization
                    // pending.
                    MakeMessage("", isService, threadMessage: true);
                    autorizacaoPendente = true;
                    MakeMessage(string.Format("A autorização da nota fiscal {0} está pendente. Entre no módulo administrativo para solicitar aprovação.", _PedidoNFeResult.NfNumero), isService);
                } while (retVar);

                // When authorization is not pending, the situation comes from _SituacaoNFe if a
                // query stored it, otherwise from SolicitaSituacaoNF, which also applies tax data
                // for OMS, donation and gift notes. A missing situation still saves and returns
                // true.
                if (!autorizacaoPendente)
                {
                    SituacaoNotaResult _situacaoNotaResult = null;

                    if (_SituacaoNFe == null)
                    {
                        RastreamentoDocFiscal(string.Format("[ Rastreamento doc fiscal ] - Chamando SolicitaSituacaoNF do UX com os parametros:\r\n{0}, {1}, {2}", _PedidoNFeResult.IdNota, !isReturn ? "Saida" : "Devolucao", "retornaItensEImpostos=true"));

                        _situacaoNotaResult = nfeService.SolicitaSituacaoNF(_PedidoNFeResult.IdNota, !isReturn, true);

                        RastreamentoDocFiscal(string.Format("[ Rastreamento doc fiscal ] - Fim da chamada SolicitaSituacaoNF. Retorno do UX:\r\n{0}", _situacaoNotaResult.AsJson()));

                        if (_situacaoNotaResult != null && _situacaoNotaResult.LnfNotaFiscalItemList != null && FinalidadeOperacao.InList(LxOperacaoFinalidadeEnum.OperacaoOmsNFe, LxOperacaoFinalidadeEnum.OperacaoFaturamentoDoacaoNFe, LxOperacaoFinalidadeEnum.OperacaoFaturamentoBrindeNFe))
                            UpdateTaxInfo(_situacaoNotaResult.LnfNotaFiscalItemList);
                    }
                    else
                        _situacaoNotaResult = _SituacaoNFe;

                    if (_situacaoNotaResult == null)
                    {
                        MakeMessage(string.Format("O PDV não recebeu o status da situação da nota fiscal {0}. Entre no módulo administrativo para verificar sua aprovação.", _PedidoNFeResult.NfNumero), isService, missingConfig: true);
                        Save();
                        return true;
                    }


                    // The row is matched again by model, series and number. Its note id becomes
                    // the entry note id for returns and OrderDevolucao attendances and the exit
                    // note id otherwise, with 0 for null.
                    int.TryParse(_PedidoNFeResult.NfNumero, out invoiceNumber);
                    ljvAtendimentoDocFiscal = this.LjvAtendimentoDocFiscalList.Where(it => it.ModeloDocumento == "55" && it.SerieDocumento == _PedidoNFeResult.NfSerie && it.NumeroDocumento == invoiceNumber).FirstOrDefault();
                    if (ljvAtendimentoDocFiscal != null)
                    {
                        ljvAtendimentoDocFiscal.ChaveAcesso = _situacaoNotaResult.NfDanfeChave;
                        ljvAtendimentoDocFiscal.DataHoraAutorizacao = _situacaoNotaResult.DataHoraAutorizacaoNfe;
                        ljvAtendimentoDocFiscal.Status = _situacaoNotaResult.LxStatusNfe.ToString();
                        ljvAtendimentoDocFiscal.IdNota = (isReturn || LxTipoAtendimento == LxTipoAtendimentoEnum.OrderDevolucao) ? (_situacaoNotaResult.IdNotaFiscalEntrada == null ? 0 : _situacaoNotaResult.IdNotaFiscalEntrada.Value) : (_situacaoNotaResult.IdNotaFiscalSaida == null ? 0 : _situacaoNotaResult.IdNotaFiscalSaida.Value);

                        // Maps the status text to LxStatusNF: 11 to 3, 12 to 4, 13 to 5, 8 to 2,
                        // and any other status to 1.
                        switch (ljvAtendimentoDocFiscal.Status)
                        {
                            case "11":
                                ljvAtendimentoDocFiscal.LxStatusNF = (Int16)3;
                                break;
                            case "12":
                                ljvAtendimentoDocFiscal.LxStatusNF = (Int16)4;
                                break;
                            case "13":
                                ljvAtendimentoDocFiscal.LxStatusNF = (Int16)5;
                                break;
                            case "8":
                                ljvAtendimentoDocFiscal.LxStatusNF = (Int16)2;
                                break;
                            default:
                                ljvAtendimentoDocFiscal.LxStatusNF = (Int16)1;
                                break;
                        }
                    }

                    // The creation result is refreshed with key, authorization time and status,
                    // since the file names and messages below read from it.
                    _PedidoNFeResult.ChaveAcesso = _situacaoNotaResult.NfDanfeChave;
                    _PedidoNFeResult.DataHoraAutorizacao = _situacaoNotaResult.DataHoraAutorizacaoNfe;
                    _PedidoNFeResult.Status = _situacaoNotaResult.LxStatusNfe;
                    _LxStatusNfe = _situacaoNotaResult.LxStatusNfe;
                    danfe = _situacaoNotaResult.Danfe;

                    // This message is sent as a service message whatever isService is.
                    MakeMessage(string.Format("A nota fiscal {0} foi autorizada.", _PedidoNFeResult.NfNumero), isService: true);

                    // File names use the access key and the day of authorization, falling back to
                    // today's day; without a key they use number and series. A note with access
                    // key K authorized on day 7 is saved as Danfe\NFe\K-7.pdf and K-7.xml under
                    // the current directory.
                    var fullPathPdf = "";
                    var fullPathxml = "";
                    if (!String.IsNullOrWhiteSpace(_PedidoNFeResult.ChaveAcesso))
                        fullPathPdf = EnvironmentBase.CurrentDirectory + string.Format(@"Danfe\NFe\{0}-{1}.pdf", _PedidoNFeResult.ChaveAcesso, _PedidoNFeResult.DataHoraAutorizacao.HasValue ? _PedidoNFeResult.DataHoraAutorizacao.Value.Day : System.DateTime.Today.Day);
                    else
                        fullPathPdf = EnvironmentBase.CurrentDirectory + string.Format(@"Danfe\NFe\{0}-{1}.pdf", _PedidoNFeResult.NfNumero, _PedidoNFeResult.NfSerie);

                    if (!String.IsNullOrWhiteSpace(_PedidoNFeResult.ChaveAcesso))
                        fullPathxml = EnvironmentBase.CurrentDirectory + string.Format(@"Danfe\NFe\{0}-{1}.xml", _PedidoNFeResult.ChaveAcesso, _PedidoNFeResult.DataHoraAutorizacao.HasValue ? _PedidoNFeResult.DataHoraAutorizacao.Value.Day : System.DateTime.Today.Day);
                    else
                        fullPathxml = EnvironmentBase.CurrentDirectory + string.Format(@"Danfe\NFe\{0}-{1}.xml", _PedidoNFeResult.NfNumero, _PedidoNFeResult.NfSerie);

                    FileNameDanfe = fullPathPdf;
                    FileNameDanfeXML = fullPathxml;

                    // Without DANFE bytes only a message is shown: nothing is written, printed or
                    // recorded, although the XML is still added to DanfeXmlList below.
                    if (danfe == null)
                        this.MakeMessage(string.Format(@"Não foi possível gerar o DANFE. Acesse o módulo administrativo para fazer a impressão."), isService: isService, missingConfig: true);
                    else
                    {
                        // The PDF is the DANFE from the situation result; the XML is the one
                        // generated by the approval call.
                        FileTools.WriteFile(fullPathPdf, danfe, false, false);
                        FileTools.WriteFile(fullPathxml, _AprovacaoResult.XmlGerado, false, false, false);
                        if (!isService)
                        {
                            // Local emissions either open the print preview when
                            // EXIBE_MENSAGEM_INFORMATIVA is on or, unless silent mode is on, print
                            // directly; a missing printer name or a print exception only produces
                            // a message.
                            if (Parameter.GetParameter<bool>("EXIBE_MENSAGEM_INFORMATIVA", false, true))
                            {
                                this.OnDisplayPrintPreviewWindow(new DisplayPrintPreviewEventArgs
                                {
                                    FileToPrint = fullPathPdf,
                                    DialogTitle = "Impressão da NF-e",
                                    Message = string.Format(@"Prepare a impressora para imprimir o DANFE.

Número da NF-e: {0}", _PedidoNFeResult.NfNumero),
                                    PrinterName = Parameter.GetParameter<string>("IMPRESSORA_NFE"),
                                    DirectPrint = Parameter.GetParameter<bool>("HABILITA_IMPRESSAO_DIRETA", false, true)
                                });
                            }
                            else
                            {
                                //Modo silencioso DANFE da NFe
                                if (!Parameter.GetParameter<bool>("IMPRESSORA_NFE_MODO_SILENCIOSO", false, true))
                                {
                                    if (string.IsNullOrEmpty(Parameter.GetParameter<string>("IMPRESSORA_NFE")))
                                    {
                                        this.MakeMessage(string.Format(@"Não foi possível imprimir o DANFE. Impressora não está configurada."), isService: isService, missingConfig: true);
                                    }
                                    else
                                    {
                                        try
                                        {
                                            // The timeout parameter is in seconds and is converted
                                            // to milliseconds, so the default of 6 gives 6000.
                                            var timeoutResponse = Parameter.GetParameter<int>("TIMEOUT_RESPONSE_PRINT", 6, true) * 1000; //Default 6 segundos
                                            PdfPrinter.SendToPrinter(fullPathPdf, Parameter.GetParameter<string>("IMPRESSORA_NFE"), Parameter.GetParameter<bool>("HABILITA_IMPRESSAO_DIRETA", false, true), timeoutResponse);
                                        }
                                        catch (Exception e)
                                        {
                                            this.MakeMessage(string.Format(@"Erro ao imprimir DANFE {0}", "\n\n" + e.Message), isService: isService, missingConfig: true);
                                        }
                                    }
                                }
                            }
                        }

                        // The PDF path is recorded as a DANFE document for this attendance and
                        // cash control, and the bytes are kept in DanfeContent.
                        LjvRepositorioDocumento.InsertNew(IdAtendimento, IdCaixaCtrl, LxTipoDocumentoImpressaoEnum.DocDanfe, null, null, fullPathPdf);

                        this.DanfeContent = danfe;

                    }
                    // The XML is tied to the fiscal row found above, and the entry is added
                    // whether or not a DANFE was produced.
                    DanfeXmlList.Add(new DanfeXML
                    {
                        IdAtendimentoDocFiscal = ljvAtendimentoDocFiscal.IdAtendimentoDocFiscal,
                        Xml = _AprovacaoResult.XmlGerado
                    });

                    if (Parameter.GetParameter<bool>("EXIBE_MENSAGEM_INFORMATIVA", false, true))
                    {
                        MakeMessage(string.Format(@"Se houve algum problema com a impressão do DANFE, você poderá reemiti-lo a qualquer momento.

Número da NF-e: {0}", _PedidoNFeResult.NfNumero), isService: isService);
                    }
                }

                #endregion NFE

                // Completed and pending authorizations both reach this point, so both save the
                // attendance and return true.
                Save();
                Logging.Write(Logging.Event.DebugInfo, "Emissão NF-e - Fim", new ParameterHashLog(MethodBase.GetCurrentMethod()));
                return true;
            }
        }

        #endregion
    }
}
