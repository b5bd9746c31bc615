using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;

namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>
    /// Building the items AddItem registers, the checks that come before them and their removal.
    /// </summary>
    public partial class LjvAtendimento
    {
        #region Itens

        /// <summary>Product or service item by its code (service fees).</summary>
        public virtual LjvAtendimentoItem AddSku(LxTipoItemEnum itemType, string itemCode, decimal itemQty, decimal? itemPrice = null, decimal? itemDiscount = null, decimal? itemIncrease = null)
        {
            return AddSku(itemType, CatVwSku.GetProduct(itemCode, IdTabPreco), itemCode, itemQty, itemPrice, itemDiscount, itemIncrease);
        }

        /// <summary>
        /// Product item of the catalog product: prices (the price table's discount is applied once
        /// the item is saved), fiscal data and the taxes of the product's fiscal rules. Null when
        /// the product does not exist or cannot be sold.
        /// </summary>
        public virtual LjvAtendimentoItem AddSku(LxTipoItemEnum itemType, CatVwSku product, string itemCode, decimal itemQty, decimal? itemPrice = null, decimal? itemDiscount = null, decimal? itemIncrease = null,
            int idSkuPreco = 0, int? idSkuSolicitado = null, short? seqKit = null, string transactionNumber = null, string ecommerceOrderId = null, string ecommerceOrderGroup = null, string channelId = null,
            decimal? taxaManuseio = null, decimal? valorFrete = null, string idSkuOms = null, int? numeroNfReferenciada = null, string serieNfReferenciada = null, DateTime? dataEmissaoNfReferenciada = null,
            string chaveNfReferenciada = null, IEnumerable<string> idRequisicaoConsignacaoList = null, int? qtdeItemPresente = null, string codLojaDestino = null)
        {
            if (product == null)
            {
                OnDisplayStatusWindow(null);
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = $"O produto \"{itemCode}\" não foi encontrado.", Image = MessageWindowImage.Warning });
                return null;
            }
            if (!CheckProductData(product))
                return null;

            var item = new LjvAtendimentoItem
            {
                IdAtendimentoItem = Guid.NewGuid(),
                IdAtendimento = IdAtendimento,
                LjvAtendimentoRef = this,
                LxTipoItem = itemType,
                IdSku = product.IdSku,
                CatSkuRef = product.CatSkuRef,
                IdSkuPreco = idSkuPreco != 0 ? idSkuPreco : product.IdSkuPreco,
                IdSkuSolicitado = idSkuSolicitado,
                SeqKit = seqKit,
                IdStkDeposito = LjvLojaRef?.IdStkDeposito,
                CodigoBarra = product.CatSkuCodigoBarraList?.FirstOrDefault()?.CodigoBarra ?? itemCode,
                IndicaItemVenda = true,
                IndicaItemFiscal = true,
                QtdeItem = itemQty,
                DescontoItem = itemDiscount ?? itemIncrease ?? 0,
                CodCfop = product.CodCfop,
                CodClassifFiscal = product.CodClassifFiscal,
                CodFiscalOrigem = product.CodFiscalOrigem,
                CodCest = product.CatSkuRef?.CodCest,
                TransactionNumber = transactionNumber,
                EcommerceOrderId = ecommerceOrderId,
                EcommerceOrderGroup = ecommerceOrderGroup,
                ChannelId = channelId,
                TaxaManuseio = taxaManuseio,
                ValorFrete = valorFrete,
                IdSkuOms = idSkuOms,
                NumeroNfReferenciada = numeroNfReferenciada,
                SerieNfReferenciada = serieNfReferenciada,
                DataEmissaoNfReferenciada = dataEmissaoNfReferenciada,
                ChaveNfReferenciada = chaveNfReferenciada,
                QtdeItemPresente = qtdeItemPresente,
                CodLojaDestino = codLojaDestino
            };
            // An explicit price is the item's gross price (a pre-sale's, with its own discount).
            // Otherwise the item is sold at the original price and the price table's discount
            // comes after saving.
            item.PrecoBrutoItem = itemPrice ?? product.PrecoOriginal ?? product.Preco;
            if (itemPrice == null && itemDiscount == null && itemIncrease == null && (product.PrecoOriginal ?? 0) != (product.Preco ?? 0))
                item.DescontoItemTabPreco = product.PrecoOriginal - product.Preco;
            if (product.ValorDescontoReshop != null)
            {
                item.DescontoItemRemarcacaoReshop = item.PrecoBrutoItem - product.ValorDescontoReshop;
                item.IdCampanhaRemarcacaoReshop = product.IdCampanhaRemarcacaoReshop;
                item.NomeCampanhaRemarcacaoReshop = product.NomeCampanhaRemarcacaoReshop;
            }
            if (idRequisicaoConsignacaoList != null && idRequisicaoConsignacaoList.Any())
            {
                item.IndicaItemConsignado = true;
                item.IdRequisicaoConsignacao = string.Join(";", idRequisicaoConsignacaoList);
            }
            item.ValorItem = item.PrecoLiquidoItem * item.QtdeItem;

            AddTaxes(item, product);
            return item;
        }

        /// <summary>
        /// The item's taxes from the product's fiscal rules: the rate the printer registers
        /// (TaxaImpostoAuxiliar) follows the ICMS situation: 0 exempt (40), -1 substitution, -2
        /// non-taxed (41); the base is the item value less the base reduction.
        /// </summary>
        private void AddTaxes(LjvAtendimentoItem item, CatVwSku product)
        {
            var idIcms = Parameter.GetParameter<int>("ID_IMPOSTO_ICMS");
            var idIcmsDeson = Parameter.GetParameter<short>("ID_IMPOSTO_ICMSDESON");
            string[] substituicao = { "10", "30", "60", "70", "201", "202", "203", "500" };
            foreach (var regra in product.CatRegraFiscalList.SelectMany(it => it.CatRegraFiscalImpostoList.Where(at => at.LxTipoRegra == it.LxTipoRegra)))
            {
                var cst = regra.CodSituacaoTributaria ?? "";
                if (regra.IdImposto == idIcms)
                    item.CodBeneficioFiscal = regra.CodBeneficioFiscal;
                var imposto = new LjvAtendimentoImposto
                {
                    IdAtendimentoImposto = Guid.NewGuid(),
                    LjvAtendimentoItemRef = item,
                    IdImposto = regra.IdImposto,
                    LegendaFiscal = "",
                    TaxaImposto = regra.IdImposto == idIcmsDeson || !cst.InList("10", "30", "40", "41", "60", "70", "201", "202", "203", "500") ? regra.AliquotaImposto : 0,
                    TaxaImpostoAuxiliar = cst == "40" ? 0 : cst.InList(substituicao) ? -1 : cst == "41" ? -2 : regra.AliquotaImposto,
                    CodModalidadeBase = regra.CodModalidadeBase,
                    CodSituacaoTributaria = cst,
                    PorcReducaoBase = regra.PorcReducaoBase,
                    PorcMargemAgregada = regra.PorcMargemAgregada,
                    TextoLegal = regra.TextoLegal,
                    IdUnidadeTributavel = regra.IdUnidadeTributavel,
                    FatorUnidadeTributavel = regra.FatorUnidadeTributavel,
                    CodBeneficioFiscal = regra.CodBeneficioFiscal,
                    IdImpostoRegra = regra.IdImpostoRegra
                };
                imposto.BaseImposto = Math.Round((item.ValorItem * (1 - (imposto.PorcReducaoBase ?? 0) / 100)).GetValueOrDefault(), 2);
                imposto.ValorImposto = Math.Round(imposto.BaseImposto.Value * (imposto.TaxaImposto ?? 0) / 100, 2);
                item.LjvAtendimentoImpostoList.Add(imposto);
            }
        }

        /// <summary>The product can be sold: it has a price.</summary>
        public bool CheckProductData(CatVwSku product)
        {
            if (product == null)
                return false;
            if ((product.PrecoOriginal ?? product.Preco ?? 0) <= 0)
            {
                OnDisplayStatusWindow(null);
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs
                {
                    Message = $"O produto:\n{product.CodSku?.Trim()} - {product.DescSku?.Trim()}\nEstá sem preço.\nEle não poderá ser comercializado.",
                    Image = MessageWindowImage.Warning
                });
                return false;
            }
            return true;
        }

        /// <summary>
        /// A kit: each of its products is added as an item at its original price less its price
        /// table's discount, quantity per kit times the kits sold, under one kit sequence. Returns
        /// the kit's last item.
        /// </summary>
        public virtual LjvAtendimentoItem AddKit(CatVwSku product, decimal itemQty, decimal? kitPrice = null, Guid? idPedidoItem = null, string numeroPedido = null)
        {
            var componentes = new List<Tuple<CatVwSku, decimal>>();
            foreach (var embalagem in product.CatSkuEmbalagemList)
            {
                var componente = embalagem.CatSkuRef02 != null ? CatVwSku.GetProduct(embalagem.CatSkuRef02.IdSku, IdTabPreco, embalagem.CatSkuRef01.IdSku, false) : null;
                if (componente == null)
                {
                    OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = "O kit informado não está disponível para venda." });
                    return null;
                }
                if ((componente.PrecoOriginal ?? 0) <= 0)
                {
                    OnDisplayMessageWindow(new DisplayMessageWindowEventArgs
                    {
                        Message = $"O produto:\n{componente.CodSku?.Trim()} - {componente.DescSku?.Trim()}\nDo kit de produtos:\n{product.CodSku?.Trim()} - {product.DescSku?.Trim()}\nEstá sem preço original.\nEle não poderá ser comercializado."
                    });
                    return null;
                }
                componentes.Add(Tuple.Create(componente, embalagem.Qtde));
            }

            var seqKit = (short)(LjvAtendimentoItemList.Max(it => it.SeqKit) ?? 0) + 1;
            LjvAtendimentoItem ultimo = null;
            foreach (var componente in componentes)
            {
                ultimo = AddItem(LxTipoItemEnum.Sku, componente.Item1.CodSku, componente.Item2 * itemQty, componente.Item1.PrecoOriginal, componente.Item1.PrecoOriginal - componente.Item1.Preco, null,
                    idPedidoItem, numeroPedido, idSkuPreSale: componente.Item1.IdSku, idSkuSolicitado: product.IdSku, seqKit: (short)seqKit) ?? ultimo;
            }
            return ultimo;
        }

        /// <summary>An item with no product of the catalog (gift card, financial operation, order), named by its kind.</summary>
        private LjvAtendimentoItem NewItem(LxTipoItemEnum itemType, string itemCode, decimal itemQty, decimal? itemPrice, decimal? itemDiscount, decimal? itemIncrease, string descricao)
        {
            if (itemPrice.GetValueOrDefault() <= 0)
            {
                OnDisplayStatusWindow(null);
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = $"Informe o valor do item \"{descricao}\".", Image = MessageWindowImage.Warning });
                return null;
            }
            var item = new LjvAtendimentoItem
            {
                IdAtendimentoItem = Guid.NewGuid(),
                IdAtendimento = IdAtendimento,
                LjvAtendimentoRef = this,
                LxTipoItem = itemType,
                CodigoBarra = itemCode,
                DescSkuExterno = descricao,
                IndicaItemVenda = true,
                QtdeItem = itemQty,
                DescontoItem = itemDiscount ?? itemIncrease ?? 0
            };
            item.PrecoBrutoItem = itemPrice;
            item.ValorItem = item.PrecoLiquidoItem * item.QtdeItem;
            return item;
        }

        /// <summary>Gift card the customer buys, loaded with the price; its password goes with it.</summary>
        public virtual LjvAtendimentoItem AddGift(string itemCode, decimal itemQty, decimal? itemPrice, decimal? itemDiscount = null, decimal? itemIncrease = null, string giftCardPassword = null)
        {
            var item = NewItem(LxTipoItemEnum.GiftCard, itemCode, itemQty, itemPrice, itemDiscount, itemIncrease, "Cartão Presente");
            if (item != null)
                item.GiftCardPassword = giftCardPassword;
            return item;
        }

        /// <summary>Gift card already loaded and paid on the mobile device: its card number and NSU come with the sale.</summary>
        public virtual LjvAtendimentoItem AddGiftMobile(string itemCode, decimal itemQty, decimal? itemPrice)
        {
            var item = NewItem(LxTipoItemEnum.GiftCard, ChequeCartaoGiftMob ?? itemCode, itemQty, itemPrice, null, null, "Cartão Presente");
            if (item != null)
                item.TransactionNumber = NsuTefGiftMob;
            return item;
        }

        /// <summary>Omni voucher credit transferred to the customer ("title|NSU").</summary>
        public virtual LjvAtendimentoItem AddValeOmni(string itemCode, decimal itemQty, decimal? itemPrice)
        {
            return NewItem(LxTipoItemEnum.TransferenciaValeOMni, itemCode, itemQty, itemPrice, null, null, "Vale Omni");
        }

        /// <summary>Account receipt, withdrawal, deposit or loyalty operation charged in the sale.</summary>
        public virtual LjvAtendimentoItem AddFinancialItem(LxTipoItemEnum itemType, string itemCode, decimal itemQty, decimal? itemPrice, decimal? itemDiscount = null, decimal? itemIncrease = null)
        {
            var descricao = itemType == LxTipoItemEnum.Account ? "Recebimento" : itemType == LxTipoItemEnum.Bleed ? "Sangria" : itemType == LxTipoItemEnum.Deposit ? "Depósito" : "Fidelidade";
            return NewItem(itemType, itemCode, itemQty, itemPrice, itemDiscount, itemIncrease, descricao);
        }

        /// <summary>Web order paid at the store.</summary>
        public virtual LjvAtendimentoItem AddPedidoWeb(decimal itemQty, decimal? itemPrice, decimal? itemDiscount = null, decimal? itemIncrease = null)
        {
            return NewItem(LxTipoItemEnum.WebOrder, null, itemQty, itemPrice, itemDiscount, itemIncrease, "Pedido Web");
        }

        /// <summary>
        /// Catalog product sold here and delivered from elsewhere (OMS, P43, pre-sale or product
        /// request): no fiscal item on this terminal's receipt.
        /// </summary>
        public virtual LjvAtendimentoItem AddSaleShowRooming(LxTipoItemEnum itemType, string itemCode, decimal itemQty, decimal? itemPrice, decimal? itemDiscount, decimal? itemIncrease, string ecommerceOrderId, string transactionNumber, int? qtdeItemPresente, string codLojaDestino)
        {
            var item = AddSku(itemType, CatVwSku.GetProduct(itemCode, IdTabPreco), itemCode, itemQty, itemPrice, itemDiscount, itemIncrease,
                transactionNumber: transactionNumber, ecommerceOrderId: ecommerceOrderId, qtdeItemPresente: qtdeItemPresente, codLojaDestino: codLojaDestino);
            if (item != null)
                item.IndicaItemFiscal = false;
            return item;
        }

        /// <summary>
        /// Cancels an item: off the fiscal receipt when it was registered there, its stock back,
        /// totals again and saved. montandoLocal is set while a pre-sale is being rebuilt, so the
        /// operator is not asked (neither to confirm nor for the item's cancel reason).
        /// </summary>
        public virtual bool RemoveItem(LjvAtendimentoItem item, bool montandoLocal = false)
        {
            if (item == null || item.ItemCancelado)
                return false;
            if (!montandoLocal && OnDisplayMessageWindow(new DisplayMessageWindowEventArgs
            {
                Message = $"Confirma o cancelamento do item {item.SeqItem}: {item.DescricaoItem}?",
                Buttons = MessageWindowButton.YesNo,
                Image = MessageWindowImage.Question
            }).Result == MessageWindowReturn.No)
                return false;
            if (!montandoLocal)
            {
                var reason = new RequestCancelReasonEventArgs { Item = true };
                RequestCancelReason?.Invoke(this, reason);
                if (reason.Cancel)
                    return false;
                if (reason.ReasonId != 0)
                    item.IdMotivoCancelamento = reason.ReasonId;
            }

            if (UseFiscalPrinter && item.SeqItemEcf > 0 && !item.ItemCanceladoEcf)
            {
                if (!FiscalPrinter.CancelFiscalItem(item.SeqItemEcf))
                {
                    OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = $"Não foi possível cancelar o item no ECF.\n\n{FiscalPrinter.LastError}", Image = MessageWindowImage.Error });
                    return false;
                }
                item.ItemCanceladoEcf = true;
            }
            item.ItemCancelado = true;
            ManageProductStock(item.IdSku, item.QtdeItem, !IndicaDevolucao);
            CalculateTotals(true);
            return Save();
        }

        /// <summary>
        /// Local stock of the product (CAT_SKU.STK_SALDO_QTDE). With verify it only checks that a
        /// sale does not take more than the stock when TIPO_ESTOQUE_NEGATIVO (2 or 3) forbids
        /// negative stock; otherwise it takes the quantity out, or puts it back for a return.
        /// </summary>
        public bool ManageProductStock(int? idSku, decimal itemQty, bool isDevolucao = false, bool verify = false)
        {
            if (idSku == null)
                return true;
            var sku = CatSku.Query<CatSku>(it => it.IdSku == idSku).FirstOrDefault();
            if (sku == null)
                return true;
            if (verify)
            {
                if (isDevolucao || !Parameter.GetParameter<int>("TIPO_ESTOQUE_NEGATIVO", 1).InList(2, 3) || sku.StkSaldoQtde.GetValueOrDefault() >= itemQty)
                    return true;
                OnDisplayStatusWindow(null);
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs
                {
                    Message = $"O produto {sku.CodSku?.Trim()} não possui estoque suficiente.\nEstoque: {sku.StkSaldoQtde.GetValueOrDefault():N0}.",
                    Image = MessageWindowImage.Warning
                });
                return false;
            }
            sku.StkSaldoQtde = sku.StkSaldoQtde.GetValueOrDefault() + (isDevolucao ? itemQty : -itemQty);
            return sku.UpdateInventory();
        }

        /// <summary>
        /// Decodes a bulk-scale label: 2, five digits of the product code, five of the weight in
        /// grams, check digit. The weight becomes the quantity in kilograms.
        /// </summary>
        public void ValidaItemAgranel(string codigoBarra, out decimal itemQty, out string itemCode)
        {
            itemCode = codigoBarra.Substring(1, 5).TrimStart('0');
            itemQty = decimal.Parse(codigoBarra.Substring(6, 5)) / 1000m;
        }

        #endregion

        #region Verificações

        /// <summary>Payments were launched: the sale is being closed and its items no longer change.</summary>
        public bool IsSaleInProgress()
        {
            if (LjvAtendimentoPgtoList.Count == 0)
                return false;
            OnDisplayStatusWindow(null);
            OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = "Já existem pagamentos no atendimento.\n\nA ação não poderá ser executada.", Image = MessageWindowImage.Warning });
            return true;
        }

        /// <summary>An OMS order is being billed in the sale.</summary>
        public bool IsOmsInProgress() => AtendimentoPedidoOms;

        /// <summary>The sale is paid by a payment link.</summary>
        public bool LinkPgtoInProgress() => AtendimentoLinkPgto();

        /// <summary>A showrooming order of the sale was sent to the order system.</summary>
        public bool IsShowRoomingInProgress() => LxTipoOMS != LxTipoOMSEnum.Nenhum && LjvAtendimentoPgtoList.Count > 0;

        /// <summary>Asks for the salesperson when the sale has none (or force); false when the operator cancels.</summary>
        public bool CheckCurrentSalesman(bool force)
        {
            if (CurrentSalesman != null && !force)
                return true;
            var args = new SalesmanEventArgs { Salesman = CurrentSalesman };
            SelectSalesman?.Invoke(this, args);
            if (args.Cancel)
                return false;
            if (args.Salesman != null)
                CurrentSalesman = args.Salesman;
            return true;
        }

        /// <summary>Asks for the customer at the start of the sale when SOLICITA_CLIENTE_INICIO; false when the operator cancels.</summary>
        public virtual bool CheckCurrentCustomer()
        {
            if (!Parameter.GetParameter<bool>("SOLICITA_CLIENTE_INICIO") || CurrentCustomer != null || LjvAtendimentoItemList.Count > 0)
                return true;
            CustomerAlreadyRequested = true;
            var args = new CustomerEventArgs { Customer = CurrentCustomer };
            SelectCustomer?.Invoke(this, args);
            if (args.Cancel)
                return false;
            if (args.Customer != null)
                CurrentCustomer = args.Customer;
            return true;
        }

        /// <summary>Asks for the store's sales channel of the sale; false when the operator cancels.</summary>
        public bool CheckCanalVenda(bool force)
        {
            if (IdCanalVendaLoja.GetValueOrDefault() != 0 && !force)
                return true;
            var args = new CanalVendaEventArgs { IdCanalVendaLoja = IdCanalVendaLoja };
            SelectCanalVenda?.Invoke(this, args);
            if (args.Cancel)
                return false;
            if (args.IdCanalVendaLoja.GetValueOrDefault() != 0)
                IdCanalVendaLoja = args.IdCanalVendaLoja;
            return true;
        }

        #endregion

        #region Consultas de consignado e remarcação

        /// <summary>Asks the consignment service whether another store holds the product on consignment.</summary>
        private EstoqueConsignadoResult ConsultaVendaConsignado(CatVwSku product, int itemQty)
        {
            using (var client = new VendaConsignadoClient())
            {
                return client.EstoqueConsignado(new EstoqueConsignadoParam { CodigoLoja = LjvLojaRef.CodLoja, CodigoSku = product.CodSku, Quantidade = itemQty });
            }
        }

        /// <summary>
        /// Once the sale's NF-e is issued, confirms to the consignment service the sale of its
        /// consigned items: the requisitions their stock came from (IdRequisicaoConsignacao,
        /// joined by ";") and the sale's model "55" invoice. Nothing is sent when consigned sales
        /// are off or no consigned item is left; a refusal or a failure is logged (and shown to
        /// the operator outside the service) and leaves the sale as it is.
        /// </summary>
        public void ConfirmaVendaEstoqueConsignado(bool isService)
        {
            if (!Parameter.GetParameter<bool>("VENDA_CONSIGNADO_HABILITA", false, true))
                return;

            var requisicoes = LjvAtendimentoItemList
                .Where(it => it.IndicaItemConsignado && !it.ItemCancelado && !string.IsNullOrWhiteSpace(it.IdRequisicaoConsignacao))
                .SelectMany(it => it.IdRequisicaoConsignacao.Split(';'))
                .Distinct()
                .ToList();
            if (requisicoes.Count == 0)
                return;

            var nfe = LjvAtendimentoDocFiscalList.FirstOrDefault(it => it.ModeloDocumento == "55");
            string erro;
            try
            {
                using (var client = new VendaConsignadoClient())
                {
                    var result = client.ConfirmaVendaEstoqueConsignado(new ConfirmaVendaEstoqueConsignadoParam
                    {
                        CodigoLoja = LjvLojaRef.CodLoja,
                        IdRequisicaoConsignacaoList = requisicoes,
                        NumeroNf = nfe?.NumeroDocumento,
                        SerieNf = nfe?.SerieDocumento,
                        DataEmissaoNf = nfe?.DataHoraAutorizacao,
                        ChaveNf = nfe?.ChaveAcesso
                    });
                    if (result != null && result.Sucesso)
                        return;
                    erro = result?.Mensagem ?? "Sem retorno";
                }
            }
            catch (Exception ex)
            {
                erro = ex.Message;
            }

            var message = string.Format("Não foi possível confirmar a venda do estoque consignado do atendimento {0}: {1}", IdAtendimento, erro);
            Logging.Write(Logging.Event.Warn, message);
            if (!isService)
                MakeMessage(message, false);
        }

        /// <summary>Asks Reshop for a markdown campaign of the product; the answer is left in ResultConsultaRemarcacaoReshop.</summary>
        private void ExecutaRemarcacaoReshop(CatVwSku product, int itemQty, string itemCode)
        {
            ConsultandoRemarcacao = true;
            try
            {
                ResultConsultaRemarcacaoReshop = new FidelidadeReshop().ConsultaCampanhaRemarcacaoReshop(
                    LjvLojaRef.CodLoja,
                    LjvCaixaCtrlRef?.LjvTerminalRef?.CodTerminal,
                    IdOperacaoVenda?.ToString(),
                    TransactionNumber,
                    product.CodSku,
                    product.CodClassifFiscal,
                    itemQty,
                    product.PrecoOriginal ?? product.Preco ?? 0,
                    CurrentSalesman?.CodVendedor,
                    product.CodArtigo,
                    product.CatSkuCodigoBarraList?.FirstOrDefault()?.CodigoBarra ?? itemCode);
            }
            catch (Exception ex)
            {
                ResultConsultaRemarcacaoReshop = new Beltaro.OmniPOS.ServiceClient.LoyaltyPartner.ConsultaCampanhaResult { Resultado = false, IsException = true, Mensagem = ex.Message };
            }
            finally
            {
                ConsultandoRemarcacao = false;
            }
        }

        /// <summary>
        /// Waits for the query just started (the answer of the previous item is dropped first), showing the status window (with the Escape button when
        /// touch escape is on), until it answers, Escape is pressed or, with the timer, the time
        /// runs out.
        /// </summary>
        private void AguardaConsulta(Func<bool> consultando, string mensagem, Visibility isEscapeEnabled, int timeoutSeconds)
        {
            var inicio = DateTime.Now;
            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs { Message = mensagem, EscapeButtonVisibility = isEscapeEnabled });
            while (consultando() && !(Application.Current != null && (bool)Application.Current.GetPropertyValue("EscapePressed"))
                && (timeoutSeconds <= 0 || DateTime.Now.Subtract(inicio).TotalSeconds < timeoutSeconds))
                Thread.Sleep(100);
            OnDisplayStatusWindow(null);
        }

        private void ConsultandoProdutoConsignadoSemTimer(Visibility isEscapeEnabled)
        {
            AguardaConsulta(() => result == null, "Consultando estoque consignado. Aguarde.", isEscapeEnabled, 0);
        }

        private void ConsultandoProdutoConsignadoComTimer(Visibility isEscapeEnabled)
        {
            AguardaConsulta(() => result == null, "Consultando estoque consignado. Aguarde.", isEscapeEnabled, Parameter.GetParameter<int>("VENDA_CONSIGNADO_TIMEOUT", 30));
        }

        private void ConsultandoRemarcacaoSemTimer(Visibility isEscapeEnabled)
        {
            AguardaConsulta(() => ConsultandoRemarcacao || ResultConsultaRemarcacaoReshop == null, "Consultando remarcação de preço. Aguarde.", isEscapeEnabled, 0);
        }

        private void ConsultandoRemarcacaoComTimer(Visibility isEscapeEnabled)
        {
            AguardaConsulta(() => ConsultandoRemarcacao || ResultConsultaRemarcacaoReshop == null, "Consultando remarcação de preço. Aguarde.", isEscapeEnabled, Parameter.GetParameter<int>("REMARCACAO_RESHOP_TIMEOUT", 30));
        }

        #endregion
    }
}
