using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.ServiceClient.Customer;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;

namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>The sale's life: start, payments, finish or cancel, saving, and the state kept to resume it after a failure.</summary>
    public partial class LjvAtendimento
    {
        /// <summary>The sale only turns a pre-sale into a cancelled receipt (finished and cancelled right away, with no NF-e).</summary>
        public bool IsCancelPreSale { get; set; }

        /// <summary>
        /// Starts a sale on the cash period: store, sale operation (ID_OPERACAO_VENDA unless one is
        /// set) and its price table, today's date. False when the operation or its price table
        /// is missing.
        /// </summary>
        public virtual bool Start(Guid idCaixaCtrl, bool newSale)
        {
            IdCaixaCtrl = idCaixaCtrl;
            IdLoja = Parameter.GetParameter<int>("ID_LOJA");
            IdFilialPfj = LjvLojaRef?.IdFilialPfj ?? 0;
            if (IdOperacaoVenda.GetValueOrDefault() == 0)
                IdOperacaoVenda = Parameter.GetParameter<int>("ID_OPERACAO_VENDA");
            var idOperacaoVenda = IdOperacaoVenda;
            var operacaoVenda = LjvOperacaoVenda.Query(it => it.IdOperacaoVenda == idOperacaoVenda).FirstOrDefault();
            if (operacaoVenda == null || operacaoVenda.IdTabPreco == null)
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs
                {
                    Message = operacaoVenda == null
                        ? string.Format("A operação do atendimento \"{0}\" não foi encontrada na loja {1}.", IdOperacaoVenda, IdLoja)
                        : string.Format("A tabela de preço não está configurada na operação do atendimento \"{0}\".", IdOperacaoVenda)
                });
                return false;
            }
            IdTabPreco = operacaoVenda.IdTabPreco;
            DataAtendimento = DateTime.Today;
            if (LxTipoAtendimento == 0)
                LxTipoAtendimento = LxTipoAtendimentoEnum.Venda;
            if (newSale)
                LxStatusAtendimento = LxStatusAtendimentoEnum.NaoIniciado;
            CalculateTotals(false);
            return true;
        }

        /// <summary>Recovers a pre-sale order into this sale (AddPreSale with the order read by its id).</summary>
        public bool AddPreSale(Guid? requestId, string numeroPedido = null, bool forCancel = false, CrmPfj crmPfj = null)
        {
            return AddPreSale(requestId, null, numeroPedido, forCancel, crmPfj);
        }

        /// <summary>
        /// Saves the sale with its records: the sale's id (created here when the sale has none
        /// yet) and the keys of new orders and deliveries are set here; ModelBase.Save gives each
        /// record its parent's id.
        /// </summary>
        public override bool Save()
        {
            if (IdAtendimento == Guid.Empty)
                IdAtendimento = Guid.NewGuid();
            DataHoraAlteracao = DateTime.Now;
            foreach (var pedido in LjvAtendimentoPedidoList.Where(it => it.IdAtendimentoPedido == Guid.Empty))
                pedido.IdAtendimentoPedido = Guid.NewGuid();
            foreach (var entrega in LjvAtendimentoEntregaList)
            {
                if (entrega.IdAtendimentoEntrega == Guid.Empty)
                    entrega.IdAtendimentoEntrega = Guid.NewGuid();
                foreach (var endereco in entrega.LjvAtendimentoEntregaEnderecoList.Where(it => it.IdAtendimentoEntregaEndereco == Guid.Empty))
                    endereco.IdAtendimentoEntregaEndereco = Guid.NewGuid();
                foreach (var transportadora in entrega.LjvAtendimentoEntregaTransportadoraList.Where(it => it.IdAtendimentoEntregaTransportadora == Guid.Empty))
                    transportadora.IdAtendimentoEntregaTransportadora = Guid.NewGuid();
            }
            return base.Save();
        }

        #region Pagamentos

        /// <summary>
        /// Adds a payment of the payment type: its condition (or instalment), card administrator
        /// and TEF data when known. A cash payment above what is left to pay keeps the difference
        /// as change. Returns the amount taken (0 when refused). A payment already authorized
        /// elsewhere (mobile) comes with pagamentoRealizado.
        /// </summary>
        public virtual decimal AddPayment(short lxIdTipoPgto, decimal valor, LjvCondicaoPagamentoModel condicaoPagamento = null, LjvCondicaoPagamentoParcelaModel condicaoPagamentoParcela = null,
            short parcelasCartao = 0, short? idAdmCartao = null, string nsuTef = null, string chequeCartao = null, DateTime? dataHoraTef = null, bool pagamentoRealizado = false)
        {
            if (valor <= 0)
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = "O valor do pagamento deve ser maior que zero.", Image = MessageWindowImage.Warning });
                return 0;
            }
            var tipoPgto = LjvTipoPgto.Query<LjvTipoPgto>(it => it.LxIdTipoPgto == lxIdTipoPgto).FirstOrDefault();
            if (tipoPgto == null)
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = string.Format("O tipo de pagamento \"{0}\" não foi encontrado.", lxIdTipoPgto), Image = MessageWindowImage.Warning });
                return 0;
            }
            CalculateTotals(false);
            var restante = SaldoAPagar;
            decimal troco = 0;
            if (valor > restante)
            {
                if (lxIdTipoPgto != (short)LxTipoPgtoEnum.Dinheiro)
                {
                    OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = string.Format("O valor do pagamento ({0:C}) não pode ser maior que o saldo a pagar ({1:C}).", valor, restante), Image = MessageWindowImage.Warning });
                    return 0;
                }
                troco = valor - restante;
            }
            // A card paid without the TEF: its data are typed by the operator (refused, no payment).
            RequestCardInfoEventArgs card = null;
            if ((lxIdTipoPgto == (short)LxTipoPgtoEnum.CartaoCredito || lxIdTipoPgto == (short)LxTipoPgtoEnum.CartaoDebito) && !UseOnlinePayment && !pagamentoRealizado && idAdmCartao == null && nsuTef == null)
            {
                card = new RequestCardInfoEventArgs { Installments = parcelasCartao };
                RequestCardInfo?.Invoke(this, card);
                if (card.Cancel)
                    return 0;
                idAdmCartao = (short?)card.CardholderId;
                parcelasCartao = (short)(card.Installments ?? parcelasCartao);
                chequeCartao = card.Number ?? chequeCartao;
            }
            var pgto = new LjvAtendimentoPgto
            {
                IdAtendimentoPgto = Guid.NewGuid(),
                IdAtendimento = IdAtendimento,
                LjvAtendimentoRef = this,
                LjvTipoPgtoRef = tipoPgto,
                LxIdTipoPgto = (byte)lxIdTipoPgto,
                IdCondicaoPagamento = condicaoPagamento?.IdCondicaoPagamento ?? condicaoPagamentoParcela?.IdCondicaoPagamento,
                IdAdmCartao = idAdmCartao ?? condicaoPagamentoParcela?.IdAdmCartao ?? condicaoPagamento?.IdAdmCartao,
                IdEcfOperacao = IdEcfOperacao,
                Parcela = condicaoPagamentoParcela?.Parcela ?? LjvAtendimentoPgtoList.Count + 1,
                Valor = valor - troco,
                Troco = troco,
                ValorPago = valor,
                Vencimento = DateTime.Today.AddDays(condicaoPagamentoParcela?.DiasDaData ?? condicaoPagamento?.DiasVencimento ?? 0),
                ParcelasCartao = parcelasCartao,
                NsuTef = nsuTef,
                ChequeCartao = chequeCartao,
                NumeroTitulo = card?.ApprovalNumber,
                ValidadeCartao = card?.ExpirationDate,
                DataHoraTef = dataHoraTef
            };
            LjvAtendimentoPgtoList.Add(pgto);
            if (!Save())
            {
                LjvAtendimentoPgtoList.Remove(pgto);
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = string.Format("Não foi possível salvar o pagamento.\n\n{0}", LastError), Image = MessageWindowImage.Error });
                return 0;
            }
            return valor;
        }


        /// <summary>
        /// The card payment's instalments fit the store's payment conditions of that payment type
        /// (and card issuer, or none), active today, whose value range holds the amount (zero: what
        /// is left to pay) or the condition given: at least one must allow the count. A payment no
        /// condition covers has no limit. False, with a message, when the count is outside every limit.
        /// </summary>
        public bool CheckLimitPayment(short lxIdTipoPgto, decimal valor, int? parcelas, int? idAdmCartao, int? idCondicaoPagamento = null)
        {
            if (valor == 0)
                valor = SaldoAPagar;
            var hoje = DateTime.Now;
            var condicoes = LjvCondicaoPagamentoModel.Query<LjvCondicaoPagamentoModel>(it => it.LxIdTipoPgto == lxIdTipoPgto).ToList()
                .Where(it => (it.IdAdmCartao == null || it.IdAdmCartao == idAdmCartao) && (idCondicaoPagamento == null || it.IdCondicaoPagamento == idCondicaoPagamento)
                    && (it.DataAtivar == null || it.DataAtivar <= hoje) && (it.DataDesativar == null || it.DataDesativar > hoje)
                    && (it.ValorMinimo == null || valor >= it.ValorMinimo) && (it.ValorMaximo == null || valor <= it.ValorMaximo)).ToList();
            if (condicoes.Count == 0 || parcelas == null || condicoes.Any(it => parcelas >= (it.ParcelasMinimo ?? 1) && (it.ParcelasMaximo == null || parcelas <= it.ParcelasMaximo)))
                return true;
            OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = string.Format("O número de parcelas ({0}) não é permitido para este pagamento (máximo {1}).", parcelas, condicoes.Max(it => it.ParcelasMaximo ?? 0)), Image = MessageWindowImage.Warning });
            return false;
        }

        /// <summary>
        /// The store credit (crediário or agreement) contract's balance moved for this sale, as the
        /// sale screen reserves it: authorized or cancelled (status) by the credit service. False
        /// when the service refuses, its message shown when displayMessage.
        /// </summary>
        public bool AutorizaCrediarioConvenio(LxStatusContratoCreditoEnum status, int idContratoCreditoDependente, decimal valor, bool displayMessage)
        {
            var result = new Crediario.Contrato().AtualizaSaldoContratoCredito(idContratoCreditoDependente, IdAtendimento, DateTime.Now, valor, status);
            if (!result.Resultado && displayMessage)
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = result.Mensagem, Image = MessageWindowImage.Warning });
            return result.Resultado;
        }

        /// <summary>The store credit contracts, with the plan chosen, the sale's payments were made with.</summary>
        public System.Collections.Generic.List<Beltaro.OmniPOS.ServiceClient.Model.ContratoCreditoConvenio> ContratoSelecionadoList { get; } = new System.Collections.Generic.List<Beltaro.OmniPOS.ServiceClient.Model.ContratoCreditoConvenio>();

        /// <summary>The e-commerce items reserved in the sale taken off it (a new one may be reserved).</summary>
        public void CancelEcommerce()
        {
            foreach (var item in LjvAtendimentoItemList.Where(it => it.LxTipoItem == LxTipoItemEnum.ECOMMERCE && !it.ItemCancelado).ToList())
                RemoveItem(item);
        }

        /// <summary>The NFC-e's DANFE is made as an image (NFCE_DANFE_IMAGEM), and the image is to be shown on the screen.</summary>
        public bool GenerateDanfeImage { get; set; }
        public bool ShowImage { get; set; }

        /// <summary>
        /// Takes a payment off the sale: its row is deleted and it leaves the payment list; with
        /// removePaymentMethod, the discounts and surcharges its payment method granted (the rows
        /// tied to it) go too. The totals are worked out again and, when asked, the sale saved.
        /// </summary>
        public virtual bool RemovePayment(LjvAtendimentoPgto payment, bool removePaymentMethod, bool saveChanges, bool beginTransactionAlreadyIsOn)
        {
            var pgto = payment == null ? null : LjvAtendimentoPgtoList.FirstOrDefault(it => it.IdAtendimentoPgto == payment.IdAtendimentoPgto);
            if (pgto == null)
                return false;
            pgto.DeleteSingle(beginTransactionAlreadyIsOn);
            LjvAtendimentoPgtoList.Remove(pgto);
            if (removePaymentMethod)
                foreach (var desconto in LjvAtendimentoDescontoList.Where(it => it.IdAtendimentoPgto == pgto.IdAtendimentoPgto).ToList())
                {
                    desconto.DeleteSingle(beginTransactionAlreadyIsOn);
                    LjvAtendimentoDescontoList.Remove(desconto);
                }
            CalculateTotals(true);
            return !saveChanges || Save();
        }

        /// <summary>Takes every payment off the sale (RemovePayment), saving the sale once at the end.</summary>
        public virtual bool RemovePayments(bool beginTransactionAlreadyIsOn, bool removePaymentMethod)
        {
            foreach (var pgto in LjvAtendimentoPgtoList.ToList())
                RemovePayment(pgto, removePaymentMethod, false, beginTransactionAlreadyIsOn);
            return Save();
        }

        #endregion

        #region Finalização e cancelamento

        /// <summary>
        /// Finishes the sale: items and payments must cover the total; on the fiscal printer the
        /// receipt is totalized, paid and closed; a return, or a store that issues NF-e, gets its
        /// NF-e. The sale is saved as finished and its saved state dropped.
        /// </summary>
        public virtual bool Finish(bool isService = false, bool skipInvoice = false, bool desabilitaImpressora = false)
        {
            if (!ExecuteCustomization(this, "FinishBefore"))
                return false;

            CalculateTotals(true);
            var pago = LjvAtendimentoPgtoList.Sum(it => it.Valor ?? 0);
            if (QttyValidItems == 0 || pago < (ValorTotal ?? 0))
            {
                MakeMessage(QttyValidItems == 0 ? "O atendimento não possui itens." : string.Format("O valor pago ({0:C}) é menor que o total do atendimento ({1:C}).", pago, ValorTotal), isService || IsSaleRemoteControl);
                SaleRemoteControlMessageError = MessageDisplayForService;
                return false;
            }

            if (UseFiscalPrinter && !desabilitaImpressora && !IndicaDevolucao && LjvAtendimentoItemList.Any(it => it.SeqItemEcf > 0 && !it.ItemCancelado))
            {
                OnDisplayStatusWindow(new DisplayMessageWindowEventArgs { Message = "Finalizando o cupom fiscal." });
                if (!FiscalPrinter.TotalizeReceipt((ValorAcrescimoSubtotal ?? 0) - (ValorDescontoSubtotal ?? 0)))
                    return FiscalPrinterError(isService);
                SaveState(SaleState.CupomTotalizado);
                foreach (var pgto in LjvAtendimentoPgtoList)
                    if (!FiscalPrinter.RegisterPayment(pgto.DescTipoPgto ?? "", (pgto.Valor ?? 0) + (pgto.Troco ?? 0)))
                        return FiscalPrinterError(isService);
                if (!FiscalPrinter.CloseFiscalReceipt(GetMessageLoyaltyLines()))
                    return FiscalPrinterError(isService);
                SaveState(SaleState.CupomFechado);
                try
                {
                    FiscalFile.Default.UpdateData(FiscalPrinter.GrandTotal);
                }
                catch { }
            }

            HoraFim = DateTime.Now;
            TempoTotal = HoraInicio == null ? 0 : (int)HoraFim.Value.Subtract(HoraInicio.Value).TotalSeconds;
            LxStatusAtendimento = LxStatusAtendimentoEnum.Finished;
            if (!Save())
            {
                MakeMessage(string.Format("Não foi possível salvar o atendimento.\n\n{0}", LastError), isService || IsSaleRemoteControl, missingConfig: true);
                return false;
            }

            if (!skipInvoice && !IsCancelPreSale && (IndicaDevolucao || FiscalFile.Default.FiscalType == FiscalTypeEnum.NFe))
            {
                TipoDocumento = IndicaDevolucao ? LxTipoDocumentoEnum.Devolver : LxTipoDocumentoEnum.Vendido;
                if (!FiscalInvoiceNFe(IndicaDevolucao, isService))
                    return false;
            }

            RemoveState(this);
            ExecuteCustomization(this, "FinishAfter");
            OnDisplayStatusWindow(null);
            return true;
        }

        private bool FiscalPrinterError(bool isService)
        {
            MakeMessage(string.Format("Não foi possível finalizar o cupom fiscal.\n\n{0}", FiscalPrinter.LastError ?? "Erro indefinido."), isService || IsSaleRemoteControl, missingConfig: true);
            return false;
        }

        /// <summary>
        /// Cancels the sale: the open receipt on the fiscal printer, the items' stock back
        /// (devolveMercadoria), the reason (asked of the screen when none is given; refused, the
        /// sale stays), and the sale saved as cancelled (saveChanges).
        /// </summary>
        public virtual bool Cancel(bool saveChanges = true, bool devolveMercadoria = true, short? idMotivoCancelamento = null, bool desabilitaImpressora = false)
        {
            if (idMotivoCancelamento == null)
            {
                var reason = new RequestCancelReasonEventArgs();
                RequestCancelReason?.Invoke(this, reason);
                if (reason.Cancel)
                    return false;
                if (reason.ReasonId != 0)
                    idMotivoCancelamento = reason.ReasonId;
            }
            if (UseFiscalPrinter && !desabilitaImpressora && LjvAtendimentoItemList.Any(it => it.SeqItemEcf > 0))
            {
                if (!FiscalPrinter.CancelFiscalReceipt(LxStatusAtendimento == LxStatusAtendimentoEnum.EmAberto))
                {
                    OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = string.Format("Não foi possível cancelar o cupom fiscal.\n\n{0}", FiscalPrinter.LastError), Image = MessageWindowImage.Error });
                    return false;
                }
                AtendimentoCanceladoEcf = true;
            }
            if (devolveMercadoria)
                foreach (var item in LjvAtendimentoItemList.Where(it => !it.ItemCancelado))
                    ManageProductStock(item.IdSku, item.QtdeItem, !IndicaDevolucao);

            AtendimentoCancelado = true;
            LxStatusAtendimento = LxStatusAtendimentoEnum.Cancelado;
            DataHoraCancelamento = HoraFim = DateTime.Now;
            IdMotivoCancelamento = idMotivoCancelamento ?? IdMotivoCancelamento;
            if (saveChanges && !Save())
                return false;
            RemoveState(this);
            return true;
        }

        #endregion

        #region Estado da venda

        /// <summary>Where the sale in progress stood, kept on disk so a restart can resume or undo it.</summary>
        public class SaleStateInfo
        {
            public Guid IdAtendimento { get; set; }
            public SaleState State { get; set; }
            public bool EmissaoNFeIniciada { get; set; }
            public bool EmissaoNFCeIniciada { get; set; }
            public Guid? IdAtendimentoPgto { get; set; }
            public string NsuTef { get; set; }
            public decimal? ValorTef { get; set; }
            public DateTime? DataHoraTef { get; set; }
            public string RedeTef { get; set; }
            public LxTipoRequisicaoGiftEnum? TipoOperacaoGift { get; set; }
            public string NumeroCartaoGift { get; set; }
            public bool IndicaVendaForaEstabelecimento { get; set; }
        }

        private static string StateFile => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SaleState.json");

        /// <summary>Records where this sale stands: the receipt state, emissions started, the TEF payment and gift operation in progress.</summary>
        public void SaveState(SaleState state, bool emissaoNFeIniciada = false, bool emissaoNFCeIniciada = false, Guid? idAtendimentoPgto = null, string nsuTef = null, decimal? valorTef = null,
            DateTime? dataHoraTef = null, string redeTef = null, LxTipoRequisicaoGiftEnum? tipoOperacaoGift = null, string numeroCartaoGift = null, bool indicaVendaForaEstabelecimento = false)
        {
            File.WriteAllText(StateFile, JsonConvert.SerializeObject(new SaleStateInfo
            {
                IdAtendimento = IdAtendimento,
                State = state,
                EmissaoNFeIniciada = emissaoNFeIniciada,
                EmissaoNFCeIniciada = emissaoNFCeIniciada,
                IdAtendimentoPgto = idAtendimentoPgto,
                NsuTef = nsuTef,
                ValorTef = valorTef,
                DataHoraTef = dataHoraTef,
                RedeTef = redeTef,
                TipoOperacaoGift = tipoOperacaoGift,
                NumeroCartaoGift = numeroCartaoGift,
                IndicaVendaForaEstabelecimento = indicaVendaForaEstabelecimento
            }));
        }

        /// <summary>The state recorded for this sale; an empty one when none is.</summary>
        public SaleStateInfo LoadState()
        {
            var state = File.Exists(StateFile) ? JsonConvert.DeserializeObject<SaleStateInfo>(File.ReadAllText(StateFile)) : null;
            return state != null && state.IdAtendimento == IdAtendimento ? state : new SaleStateInfo { IdAtendimento = IdAtendimento };
        }

        /// <summary>Drops the recorded state when it is the sale's, so the sale is not resumed at start.</summary>
        public static void RemoveState(LjvAtendimento sale)
        {
            if (sale != null && File.Exists(StateFile) && JsonConvert.DeserializeObject<SaleStateInfo>(File.ReadAllText(StateFile))?.IdAtendimento == sale.IdAtendimento)
                File.Delete(StateFile);
        }

        #endregion

        /// <summary>
        /// Keeps the remote-control transaction row (SRC_SALE_REMOTE_CONTROL_TRANSACTIONS) of the
        /// order and this sale with the order's status, so a sale interrupted midway can be undone;
        /// delete drops it once the sale is done.
        /// </summary>
        public void SaleRemoteControlRefreshControlTable(Guid idPedido, bool delete)
        {
            var idAtendimento = IdAtendimento;
            var transacao = SrcSaleRemoteControlTransactions.Query<SrcSaleRemoteControlTransactions>(it => it.IdPedido == idPedido && it.IdAtendimento == idAtendimento).FirstOrDefault();
            if (delete)
            {
                transacao?.Delete(false);
                return;
            }
            if (transacao == null)
                transacao = new SrcSaleRemoteControlTransactions { IdTransaction = Guid.NewGuid(), IdPedido = idPedido, IdAtendimento = idAtendimento };
            transacao.StatusPedido = LjvPedido.Query<LjvPedido>(it => it.IdPedido == idPedido).FirstOrDefault()?.LxStatusPedido ?? 0;
            transacao.Save();
        }
    }
}
