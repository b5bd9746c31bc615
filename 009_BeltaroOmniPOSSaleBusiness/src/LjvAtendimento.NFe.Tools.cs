using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Invoice;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.NFe;
using SQLite;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>
    /// What the NF-e emission of the sale works with: its messages to the operator or to the
    /// service, offline queueing, status polling and the fields of the payment group.
    /// </summary>
    public partial class LjvAtendimento
    {
        private PedidoNFeResult _PedidoNFeResult;
        private SituacaoNotaResult _SituacaoNFe;
        private int? _LxStatusNfe;
        private bool _GetStatusOk;
        private int _GetStatusQtde;
        private int _GetTentativasEnvio;
        private int _GetTimeOutEnvio;

        /// <summary>Question the emission asks the operator before it starts.</summary>
        public string DisplayMessage { get; set; }

        /// <summary>Last message of an emission run by the background service, which reports it.</summary>
        public string MessageDisplayForService { get; set; }

        /// <summary>The NF-e request was sent, so an interrupted sale knows emission was attempted.</summary>
        public bool EmissaoNFeIniciada { get; set; }

        public string FileNameDanfe { get; set; }
        public string FileNameDanfeXML { get; set; }
        public byte[] DanfeContent { get; set; }
        public ObservableCollection<DanfeXML> DanfeXmlList { get; set; } = new ObservableCollection<DanfeXML>();

        /// <summary>
        /// Tells the operator (or, for the service, records and logs) a message of the emission. A
        /// question answers whether the operator said yes (the service always goes on); a thread
        /// message only updates the status window; missingConfig shows it as an error.
        /// </summary>
        private bool MakeMessage(string message, bool isService, bool question = false, bool missingConfig = false, bool threadMessage = false)
        {
            if (isService)
            {
                MessageDisplayForService = message;
                if (!string.IsNullOrWhiteSpace(message))
                    Logging.Write(missingConfig ? Logging.Event.Error : Logging.Event.FiscalDocument, message);
                return true;
            }
            if (threadMessage)
            {
                OnDisplayStatusWindow(string.IsNullOrEmpty(message) ? null : new DisplayMessageWindowEventArgs { Message = message });
                return true;
            }
            var result = OnDisplayMessageWindow(new DisplayMessageWindowEventArgs
            {
                Message = message,
                Buttons = question ? MessageWindowButton.YesNo : MessageWindowButton.OK,
                Image = missingConfig ? MessageWindowImage.Error : question ? MessageWindowImage.Question : MessageWindowImage.Information
            }).Result;
            return !question || result == MessageWindowReturn.Yes;
        }

        /// <summary>Trace of the fiscal document's way through the NF-e service.</summary>
        private void RastreamentoDocFiscal(string message)
        {
            Logging.Write(Logging.Event.FiscalDocument, message);
        }

        /// <summary>Kind of invoice, as the emission messages name it.</summary>
        private string ObtemMsgTipoNota(bool isReturn, LxOperacaoFinalidadeEnum finalidade)
        {
            if (isReturn)
                return "de devolução";
            switch (finalidade)
            {
                case LxOperacaoFinalidadeEnum.OperacaoFaturamentoBrindeNFe: return "de brinde";
                case LxOperacaoFinalidadeEnum.OperacaoFaturamentoDoacaoNFe: return "de doação";
                case LxOperacaoFinalidadeEnum.OperacaoVendaOrdem: return "de venda à ordem";
                default: return "de venda";
            }
        }

        /// <summary>The customer's registration fields an NF-e recipient needs and that are missing or wrong, one a line; empty when none.</summary>
        private string ValidNFe_()
        {
            var erros = new List<string>();
            var cliente = CurrentCustomer;
            if (!cliente.IndicaClienteEstrangeiro && !cliente.Cep.IsValidCEP())
                erros.Add("CEP");
            if ((cliente.Logradouro ?? "").Trim().Length < 2)
                erros.Add("Logradouro");
            if (string.IsNullOrWhiteSpace(cliente.Numero))
                erros.Add("Número");
            if ((cliente.Bairro ?? "").Trim().Length < 2)
                erros.Add("Bairro");
            if (string.IsNullOrWhiteSpace(cliente.Cidade))
                erros.Add("Cidade");
            if (!cliente.IndicaClienteEstrangeiro && string.IsNullOrWhiteSpace(cliente.DescUf))
                erros.Add("UF");
            if (!cliente.IndicaClienteEstrangeiro && !(cliente.CnpjCpf.IsValidCPF() || cliente.CnpjCpf.IsValidCNPJ()))
                erros.Add("CPF/CNPJ");
            return string.Join("\n", erros);
        }

        /// <summary>Queues the NF-e offline when the NF-e service does not answer; true when queued.</summary>
        private bool EnviaNFeOffline(bool isReturn, bool indicaFaturamentoBrinde)
        {
            using (var nfeService = new NFeClient())
            {
                if (nfeService.CheckService())
                    return false;
            }
            return ForcaEnviaNFeOffline(isReturn, LxTipoDadoOfflineEnum.NFe);
        }

        /// <summary>
        /// Saves the sale and queues its document in LJV_DADOS_OFFLINE for the background service to
        /// issue; a return opens the contingency period when none is open. True when queued.
        /// </summary>
        private bool ForcaEnviaNFeOffline(bool isReturn, LxTipoDadoOfflineEnum tipoDadoOffline)
        {
            if (!Save())
                return false;
            var identificador = IdAtendimento.ToString();
            if (!LjvDadosOffline.Query<LjvDadosOffline>(it => it.LxTipoDadoOffline == tipoDadoOffline && it.Identificador == identificador && it.DataSaida == null).Any())
            {
                var dado = new LjvDadosOffline
                {
                    LxTipoDadoOffline = tipoDadoOffline,
                    LxTipoDocumento = TipoDocumento != LxTipoDocumentoEnum.Indefinido ? TipoDocumento : isReturn ? LxTipoDocumentoEnum.Devolver : LxTipoDocumentoEnum.Vendido,
                    Identificador = identificador,
                    DataEntrada = DateTime.Now
                };
                if (!dado.Save())
                    return false;
            }
            if (isReturn && !ModelBase<LjvDadosOfflineCtrlModel>.Query<LjvDadosOfflineCtrl>().Any())
                new LjvDadosOfflineCtrl { DataHoraRequisicao = DateTime.Now }.Save();
            return true;
        }

        /// <summary>
        /// Asks the NF-e service for the invoice's situation, at most as many times as the send
        /// attempts allow. _GetStatusOk tells whether it came back authorized; false means give up.
        /// </summary>
        private bool NfeStatusQuery(NFeClient nfeService, bool isReturn, LxOperacaoFinalidadeEnum? finalidade)
        {
            if (++_GetStatusQtde > _GetTentativasEnvio)
                return false;
            RastreamentoDocFiscal(string.Format("[ Rastreamento doc fiscal ] - Chamando SolicitaSituacaoNF do UX ({0}).", _PedidoNFeResult.IdNota));
            _SituacaoNFe = nfeService.SolicitaSituacaoNF(_PedidoNFeResult.IdNota, !isReturn, true);
            RastreamentoDocFiscal(string.Format("[ Rastreamento doc fiscal ] - Retorno do SolicitaSituacaoNF:\r\n{0}", _SituacaoNFe.AsJson()));
            if (_SituacaoNFe == null)
                return true;
            if (_SituacaoNFe.LnfNotaFiscalItemList != null && finalidade.HasValue && finalidade.Value.InList(LxOperacaoFinalidadeEnum.OperacaoOmsNFe, LxOperacaoFinalidadeEnum.OperacaoFaturamentoDoacaoNFe, LxOperacaoFinalidadeEnum.OperacaoFaturamentoBrindeNFe))
                UpdateTaxInfo(_SituacaoNFe.LnfNotaFiscalItemList);
            _GetStatusOk = _SituacaoNFe.Danfe != null || !string.IsNullOrWhiteSpace(_SituacaoNFe.NfDanfeChave) && _SituacaoNFe.DataHoraAutorizacaoNfe != null;
            return true;
        }

        /// <summary>Replaces the taxes of the invoiced items with the ones the NF-e service computed.</summary>
        public void UpdateTaxInfo(List<LnfNotaFiscalItemList> itensNotaFiscal)
        {
            var itens = NFeItems().ToList();
            foreach (var itemNota in itensNotaFiscal.Where(it => it.LnfNotaFiscalItemImpostoList != null))
            {
                var item = NFeItem(itens, itemNota);
                if (item == null)
                    continue;
                foreach (var impostoNota in itemNota.LnfNotaFiscalItemImpostoList)
                {
                    var imposto = item.LjvAtendimentoImpostoList.FirstOrDefault(it => it.IdImposto == impostoNota.IdImposto);
                    if (imposto == null)
                    {
                        imposto = new LjvAtendimentoImposto { IdAtendimentoImposto = Guid.NewGuid(), LjvAtendimentoItemRef = item, IdImposto = (short)impostoNota.IdImposto };
                        item.LjvAtendimentoImpostoList.Add(imposto);
                    }
                    imposto.TaxaImposto = impostoNota.AliquotaImposto;
                    imposto.BaseImposto = impostoNota.ValorBaseImposto;
                    imposto.ValorImposto = impostoNota.ValorImposto;
                    imposto.IdImpostoRegra = impostoNota.IdImpostoRegra;
                }
                item.Save(false);
            }
        }

        /// <summary>Takes the CFOP the NF-e service chose for each invoiced item.</summary>
        private void UpdateCFOP(List<LnfNotaFiscalItemList> itensNotaFiscal)
        {
            var itens = NFeItems().ToList();
            foreach (var itemNota in itensNotaFiscal.Where(it => !string.IsNullOrWhiteSpace(it.CFOP)))
            {
                var item = NFeItem(itens, itemNota);
                if (item != null)
                {
                    item.CodCfop = itemNota.CFOP;
                    item.SaveSingle();
                }
            }
        }

        /// <summary>The sale item of an invoice item: the one at its sequence when it is the same product, else the first of the product.</summary>
        private static LjvAtendimentoItem NFeItem(List<LjvAtendimentoItem> itens, LnfNotaFiscalItemList itemNota)
        {
            var item = itemNota.Sequencia == null ? null : itens.ElementAtOrDefault(itemNota.Sequencia.Value - 1);
            return item != null && (itemNota.IdSku == null || item.IdSku == itemNota.IdSku) ? item : itens.FirstOrDefault(it => it.IdSku == itemNota.IdSku);
        }

        /// <summary>Items the NF-e lists, in its order (freight travels apart).</summary>
        private IEnumerable<LjvAtendimentoItem> NFeItems()
        {
            return LjvAtendimentoItemList.Where(it => !it.ItemCancelado && it.LxTipoItem != LxTipoItemEnum.Frete);
        }

        /// <summary>Writes the approval's protocol, key and authorization onto the model 55 document of the invoice.</summary>
        private void UpdateDOcFiscal(AprovacaoResult aprovacao)
        {
            int.TryParse(aprovacao.NfNumero ?? _PedidoNFeResult.NfNumero, out int numero);
            var serie = aprovacao.NfSerie ?? _PedidoNFeResult.NfSerie;
            var docFiscal = LjvAtendimentoDocFiscalList.FirstOrDefault(it => it.ModeloDocumento == "55" && it.SerieDocumento == serie && it.NumeroDocumento == numero);
            if (docFiscal == null)
                return;
            docFiscal.ProtocoloAutorizacao = aprovacao.ProtocoloAutorizacao ?? docFiscal.ProtocoloAutorizacao;
            docFiscal.ChaveAcesso = aprovacao.NfDanfeChave ?? aprovacao.NfChaveDanfe ?? docFiscal.ChaveAcesso;
            docFiscal.DataHoraAutorizacao = aprovacao.DataHoraAutorizacaoNfe ?? docFiscal.DataHoraAutorizacao;
            if (aprovacao.LxStatusNfe != null)
                docFiscal.Status = aprovacao.LxStatusNfe.ToString();
        }

        /// <summary>
        /// Cancels the sale's NF-e at the NF-e service, justified by the sale's cancel reason (one
        /// shorter than the 15 characters the service asks is asked of the screen, refused: not
        /// cancelled; none typed: a fixed text), and records the cancellation on the document
        /// (status 3). False, with the message, when the service refuses or does not answer.
        /// </summary>
        public bool CancelFiscalInvoiceNFe(LjvAtendimentoDocFiscal docFiscal, bool isService)
        {
            var idMotivo = IdMotivoCancelamento;
            var justificativa = LjvMotivoCancelamento.Query<LjvMotivoCancelamento>(it => it.IdMotivoCancelamento == idMotivo).FirstOrDefault()?.DescMotivoCancelamento?.Trim();
            if ((justificativa ?? "").Length < 15)
            {
                var reason = new RequestInvoiceCancelReasonEventArgs();
                RequestInvoiceCancelReason?.Invoke(this, reason);
                if (reason.Cancel)
                    return false;
                justificativa = reason.ReasonText ?? "Cancelamento do atendimento no PDV";
            }
            AprovacaoResult retorno;
            using (var nfeService = new NFeClient())
            {
                RastreamentoDocFiscal(string.Format("[ Rastreamento doc fiscal ] - Chamando CancelaNotaNfe do UX ({0}, {1}).", docFiscal.IdNota, justificativa));
                retorno = nfeService.CancelaNotaNfe(docFiscal.IdNota.GetValueOrDefault(), docFiscal.LxTipoDocumento != LxTipoDocumentoEnum.Devolver, justificativa);
                RastreamentoDocFiscal(string.Format("[ Rastreamento doc fiscal ] - Retorno do CancelaNotaNfe:\r\n{0}", retorno.AsJson()));
            }
            if (retorno == null || !string.IsNullOrWhiteSpace(retorno.ErroExc) || !string.IsNullOrWhiteSpace(retorno.Erro))
            {
                MakeMessage(string.Format("Não foi possível cancelar a NF-e {0}.\r\n{1}", docFiscal.NumeroDocumento, retorno == null ? "Sem retorno" : retorno.ErroExc ?? retorno.Erro), isService, missingConfig: true);
                return false;
            }
            docFiscal.ProtocoloCancelamento = retorno.ProtocoloAutorizacao ?? docFiscal.ProtocoloCancelamento;
            docFiscal.DataHoraCancelamento = DateTime.Now;
            docFiscal.Status = retorno.LxStatusNfe?.ToString() ?? docFiscal.Status;
            docFiscal.LxStatusNF = 3;
            MakeMessage(string.Format("A NF-e {0} foi cancelada.", docFiscal.NumeroDocumento), isService);
            return true;
        }

        /// <summary>A payment group entry of the NF-e for one payment an OMS order made.</summary>
        private PedidoNFPagamento GeraPagamentoNFeOMS(JsonPaymentOMSObject pagamento, int ctd, bool isReturn, DateTime dataEmissao)
        {
            byte tpag = 0;
            if (pagamento.extensionAttributes?.fisco?.paymentType != null)
                byte.TryParse(pagamento.extensionAttributes.formaTypePayment.ToString(), out tpag);
            else
                tpag = ValidaAtivacaoNT2020_006OMS(pagamento);

            var pedidoNFPagamento = new PedidoNFPagamento
            {
                ID_PedidoNFPagamento = ctd,
                ID_PedidoNF = 0,
                LX_FORMA_PAGAMENTO_NFE = isReturn ? (byte)90 : tpag,
                VALOR_PAGAMENTO = isReturn || tpag == 91 ? 0 : (decimal)pagamento.amount,
                DATA_PAGAMENTO = isReturn ? null : (DateTime?)pagamento.billingDate,
                CNPJ_PAGAMENTO = pagamento.extensionAttributes?.paymentCnpjJUx,
                UF_PAGAMENTO = pagamento.extensionAttributes?.paymentUfUx,
                ID_TERMINAL_PGTO = pagamento.extensionAttributes?.paymentIdTerminalUx
            };
            var cardGroup = pagamento.extensionAttributes?.fisco?.cardGroup;
            if (cardGroup != null && pedidoNFPagamento.LX_FORMA_PAGAMENTO_NFE.InList(3, 4, 17, 18))
            {
                pedidoNFPagamento.CNPJ_CREDENCIADORA_CARTAO = cardGroup.integrationCnpj;
                pedidoNFPagamento.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO = (byte)cardGroup.integrationType;
                pedidoNFPagamento.NUMERO_AUTORIZACAO_CARTAO = (cardGroup.authorization ?? string.Empty).Trim().PadLeft(6, '0');
                pedidoNFPagamento.CNPJ_BENEFICIARIO_PGTO = cardGroup.beneficiaryCnpj;
                if (pedidoNFPagamento.LX_FORMA_PAGAMENTO_NFE.InList(3, 4))
                    pedidoNFPagamento.LX_BANDEIRA_OPERADORA_CARTAO = Domain.ObtemTband(cardGroup.brand);
            }
            return pedidoNFPagamento;
        }

        /// <summary>Payment description (xPag) the NF-e carries for the payment.</summary>
        private string GetMeioPagamento(LjvAtendimentoPgto itemPgto)
        {
            if (itemPgto.LxIdTipoPgto == 78)
                return "Vale Showrooming";
            if (AtendimentoPedidoOms && itemPgto.LxIdTipoPgto.InList(new byte[] { 20, 73 }) && Parameter.GetParameter<bool>("HABILITA_TPAG99_NT_2020", false) && !UfNaoParticipaNT2020_006())
                return Parameter.GetParameter<string>("OMS_DESCRICAO_PGTO", "Pedido do B2C pago na loja");
            return string.Empty;
        }

        private string ObtemNumeroAutorizacaoCartao(LjvAtendimentoPgto item)
        {
            return !item.NumeroTitulo.IsNullOrEmpty() ? item.NumeroTitulo.Trim().PadLeft(6, '0') : null;
        }

        /// <summary>CNPJ that receives the payment (NT 2023.004): the TEF, QR or payment-link beneficiary parameter that holds a valid CNPJ, else the store's.</summary>
        private string ObtemCnpjBeneficiario(LjvAtendimentoPgto pgto)
        {
            if (!Domain.NT2023_004Habilitada(LjvLojaRef.DescUf))
                return null;
            var beneficiarios = new List<string>();
            if ((pgto.LxPayHub == PayHubProductEnum.LinkPgto || pgto.LxIdTipoPgto.InList(new byte[] { 7, 9 })) && !AtendimentoLinkPgto())
                beneficiarios.Add("CNPJ_BENEFICIARIO_MEIO_PGTO_TEF");
            if ((pgto.LxPayHub == PayHubProductEnum.Qrlinx || pgto.LxPayHub == PayHubProductEnum.QrlinxTef) && !AtendimentoLinkPgto())
                beneficiarios.Add("CNPJ_BENEFICIARIO_MEIO_PGTO_QRLINX");
            if (AtendimentoLinkPgto())
                beneficiarios.Add("CNPJ_BENEFICIARIO_MEIO_PGTO_LINKPGTO");
            return beneficiarios.Select(it => Parameter.GetParameter<string>(it)).FirstOrDefault(it => it.IsValidCNPJ()) ?? LjvLojaRef.CnpjCpf;
        }

        private string ObtemIdTerminalPgto()
        {
            return Domain.NT2023_004Habilitada(LjvLojaRef.DescUf) ? LjvCaixaCtrlRef.LjvTerminalRef.CodTerminal : null;
        }

        private string ObtemUfPagamento()
        {
            var ufPag = Parameter.GetParameter<string>("NT2023_004_UF_PAGAMENTO", string.Empty);
            return ufPag.IsNullOrEmpty() ? null : ufPag;
        }

        private string ObtemCnpjPagamento()
        {
            var cnpjPag = Parameter.GetParameter<string>("NT2023_004_CNPJ_PAGAMENTO", string.Empty);
            return !cnpjPag.IsValidCNPJ() ? null : cnpjPag;
        }

        private DateTime? ObtemDataPagamento(DateTime dataEmissao)
        {
            return Domain.NT2023_004Habilitada(LjvLojaRef.DescUf) ? dataEmissao.Date : (DateTime?)null;
        }

        private bool UfNaoParticipaNT2020_006()
        {
            return Parameter.GetParameter<string>("UF_NAO_PARTICIPA_NT_2020_006_1_20", string.Empty).ToUpper().Split(';').Contains(LjvLojaRef.DescUf?.Trim().ToUpper());
        }

        private bool UfParticipaIT2024_002()
        {
            return Parameter.GetParameter<string>("UFS_PARTICIPANTES_IT_2024_002", string.Empty).ToUpper().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Contains(LjvLojaRef.DescUf?.Trim().ToUpper());
        }

        /// <summary>tPag of the payment: an OMS order's own form, else the form the payment type maps to.</summary>
        private byte ValidaAtivacaoNT2020_006(LjvAtendimentoPgto item)
        {
            if (!Parameter.GetParameter<bool>("HABILITA_TPAG99_NT_2020", false) && AtendimentoPedidoOms)
                return Convert.ToByte(item.LxFormaPagamento.GetValueOrDefault());
            return EnumTools.GetPaymentType(item.LxIdTipoPgto, item.WalletPaymentMethod, UfNaoParticipaNT2020_006(), item.IdPedidoDigital, item.LxPayHub, UfParticipaIT2024_002(), LjvLojaRef.DescUf);
        }

        private byte ValidaAtivacaoNT2020_006OMS(JsonPaymentOMSObject item)
        {
            if (!Parameter.GetParameter<bool>("HABILITA_TPAG99_NT_2020", false))
                return Convert.ToByte(item.extensionAttributes != null ? item.extensionAttributes.formaTypePayment : 0);
            return EnumTools.GetPaymentType((byte)(item.extensionAttributes != null ? item.extensionAttributes.paymentTypeUx : 0), null, UfNaoParticipaNT2020_006(), null, PayHubProductEnum.BeltaroPayHub, UfParticipaIT2024_002(), LjvLojaRef.DescUf);
        }

        /// <summary>The store's state is listed in UF_PARTICIPANTE_OMS_PGTO_XML: each OMS payment goes to the invoice on its own.</summary>
        private bool IndicaUfParticipantesPGTOOMS(string uf)
        {
            return Parameter.GetParameter<string>("UF_PARTICIPANTE_OMS_PGTO_XML", string.Empty).ToUpper().Split(';').Contains(uf);
        }

        /// <summary>modFrete of the NF-e: 0 (hired by the issuer) with a carrier, 9 (no transport) without.</summary>
        private byte GetModFrete(string cnpjTransportadora)
        {
            return (byte)(string.IsNullOrWhiteSpace(cnpjTransportadora) ? 9 : 0);
        }

        /// <summary>Fiscal indicator and tax regime of the carrier as the NF-e service codes them: a company (CNPJ) is 11/98, a person 99/99.</summary>
        private string GetIndicadorFiscalTransportadora(string cnpjTransportadora)
        {
            return string.IsNullOrWhiteSpace(cnpjTransportadora) ? null : cnpjTransportadora.IsValidCNPJ() ? "11" : "99";
        }

        private string GetIdRegimeTributarioTransportadora(string cnpjTransportadora)
        {
            return string.IsNullOrWhiteSpace(cnpjTransportadora) ? null : cnpjTransportadora.IsValidCNPJ() ? "98" : "99";
        }

        /// <summary>
        /// Intermediary group of the NF-e (indIntermed, CNPJ, registration): 1 with the sale's
        /// intermediary; without one, nothing for a sale in person, else 0.
        /// </summary>
        private Tuple<int?, string, string> ConfiguraIntermediador(byte indicadorPresenca)
        {
            if (CurrentIntermediator != null)
                return Tuple.Create((int?)1, CurrentIntermediator.CNPJIntermediador, CurrentIntermediator.IdCadIntermediador);
            return Tuple.Create(indicadorPresenca == 1 ? null : (int?)0, (string)null, (string)null);
        }

        /// <summary>Loyalty (Ensemble) lines the fiscal document prints for the customer: the ixrano balance.</summary>
        public List<string> GetMessageLoyaltyLines()
        {
            var lines = new List<string>();
            var consulta = CurrentCustomer?.LoyaltyCustomQuery?.FirstOrDefault();
            if (consulta != null && consulta.Resultado)
                lines.Add(string.Format("{0}, seu saldo é de {1:N0} ixrano.", (consulta.Nome ?? CurrentCustomer.RazaoSocialNomeCompleto ?? "").Trim(), consulta.SaldoIxrano));
            return lines;
        }

        /// <summary>The sale comes from a payment-link order or carries a payment-link payment.</summary>
        public bool AtendimentoLinkPgto()
        {
            return LjvAtendimentoPgtoList.Any(it => it.LxPayHub == PayHubProductEnum.LinkPgto || it.LxIdTipoPgto == (byte)EnumPgtoNFCe.linkpay);
        }
    }
}
