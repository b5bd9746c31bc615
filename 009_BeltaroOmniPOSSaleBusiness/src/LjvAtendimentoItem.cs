/*
 * Adds one item to an open point-of-sale transaction and returns it, or returns null when any step
 * refuses it. AddItem first checks the transaction's state, the item kind, the fiscal printer and
 * the configuration. A type-specific builder then creates the item, and the Sku builder may first
 * run background consignment and Reshop repricing queries. Customization hooks, fiscal limits, tax
 * and stock checks and the cancellable ItemAdding event follow. The first Sku or ServiceTax item
 * opens the fiscal receipt before the item is appended to LjvAtendimentoItemList, saved,
 * registered on the printer and deducted from stock. The shared state is the item list,
 * LxStatusAtendimento, IdAtendimento and the FiscalPrinter, so the order of these steps matters.
 */
namespace Beltaro.OmniPOS.Sale.Business
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows;
    using Beltaro.OmniPOS.Base.Business;
    using Beltaro.OmniPOS.Catalog.Business;
    using Beltaro.OmniPOS.FiscalRegister.Business;
    using Beltaro.OmniPOS.OnlinePayment;
    using Beltaro.OmniPOS.Request.Business;
    using Beltaro.OmniPOS.ServiceClient;
    using Beltaro.OmniPOS.ServiceClient.LoyaltyPartner;
    using Beltaro.OmniPOS.ServiceClient.Model;
    using ECF = Beltaro.OmniPOS.FiscalPrinter;

    public partial class LjvAtendimento : LjvAtendimentoModel, IDiscount
    {
        /// <summary>
        /// Returns the new item, or null when a check, customization hook, user cancellation,
        /// printer call or save fails, so callers must treat null as "nothing added". itemType
        /// chooses the builder in the switch. A non-blank numeroPedido marks an order item: it
        /// relaxes the in-progress check, allows lookup by idSkuPreSale, and means only the item is
        /// saved after the first one. A product packed as a kit returns AddKit's result directly
        /// and skips every step after the switch.
        /// </summary>
        public virtual LjvAtendimentoItem AddItem(
            LxTipoItemEnum itemType,
            string itemCode,
            decimal itemQty,
            decimal? itemPrice = null,
            decimal? itemDiscount = null,
            decimal? itemIncrease = null,
            Guid? idPedidoItem = null,
            string numeroPedido = null,
            bool indicaBrinde = false,
            int requestQtdeItensTotal = 0,
            int countItem = 0,
            int idSkuPreSale = 0,
            int idSkuPrecoPreSale = 0,
            bool StockCheckedFromOfferingSelection = false,
            int? idSkuSolicitado = null,
            short? seqKit = null,
            string ecommerceOrderId = null,
            string transactionNumber = null,
            LjvPedido pedido = null,
            string ecommerceOrderGroup = null,
            string channelId = null,
            decimal? taxaManuseio = null,
            decimal? valorFrete = null,
            Guid? idTransacaoTrocaAtual = null,
            short? discountReason = null,
            string giftCardPassowrd = null,
            string idSkuOms = null,
            string QrCode = null,
            int? qtdeItemPresente = null,
            string codLojaDestino = null)
        {
            System.Diagnostics.Debug.WriteLine(@"{0:HH:mm:ss.fffff} - LjvAtendimentoItem.AddItem - started.", DateTime.Now);

            // The customer display is updated only for DisplayPOS transactions that are not
            // remote-controlled. It first shows the typed code here, and at later stages shows the
            // description with the net price.
            if (this.LxAtendimentoOrigem == LxAtendimentoOrigemEnum.DisplayPOS && !this.IsSaleRemoteControl)
            {
                Beltaro.OmniPOS.Base.Business.DisplayPOS.ShowMessage("Adicionando Item: ", itemCode);
            }

            // The arguments are passed as expression trees rather than plain values, which gives
            // the logger each parameter's name as well as its value. Only the first fifteen
            // parameters are listed here; the e-commerce, freight, gift-card and QR code arguments
            // are not.
            Logging.LogEnter("", false, new System.Linq.Expressions.Expression<Func<object>>[]
            {
                () => itemCode,
                () => itemQty,
                () => itemPrice,
                () => itemDiscount,
                () => itemIncrease,
                () => idPedidoItem,
                () => numeroPedido,
                () => indicaBrinde,
                () => requestQtdeItensTotal,
                () => countItem,
                () => idSkuPreSale,
                () => idSkuPrecoPreSale,
                () => StockCheckedFromOfferingSelection,
                () => idSkuSolicitado,
                () => seqKit
            });

            /* Monitora a adição de itens. para não permitir itens de show os misturados com itens de loja
             */
            if (base.LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucao)
            {
                // In a return, OMS items and store items never mix. Once the list holds any
                // OmsItem, only another OmsItem is accepted, and once it holds any other kind, an
                // OmsItem is refused. The first item of an empty return may be of either kind, and
                // it fixes the kind for the rest of the return.
                if (this.LjvAtendimentoItemList.Count(item => item.LxTipoItem == LxTipoItemEnum.OmsItem) > 0 && itemType != LxTipoItemEnum.OmsItem)
                {
                    base.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { 
                        Message = "Operação de devolução OMS não permite inclusão de item de loja.", Image = MessageWindowImage.Warning });
                    return null;
                }

                if (this.LjvAtendimentoItemList.Count(item => item.LxTipoItem != LxTipoItemEnum.OmsItem) > 0 && itemType == LxTipoItemEnum.OmsItem)
                {
                    base.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { 
                        Message = "Operação de devolução com item de loja não permite a inclusão de item OMS.", Image = MessageWindowImage.Warning });
                    return null;
                }
            }

            // idPed is true when an order number was supplied; blank or whitespace counts as none.
            // It decides the in-progress check, the progress text, the customer check, the
            // pre-sale product lookup, how the item is saved, and whether the final save runs.
            var idPed = !string.IsNullOrWhiteSpace(numeroPedido);
            var HabilitaBalancaAgranel = Parameter.GetParameter<bool>("HABILITA_BALANCA_AGRANEL", false);
            if (HabilitaBalancaAgranel)
            {
                // The code must be exactly 13 digits and start with 2. The first digit run found
                // by the regex has to cover the whole string, so "2001234005678" passes and
                // "20012A4005678" fails. ValidaItemAgranel runs only when the catalogue has no
                // product for that exact code. It replaces both itemQty and itemCode through out
                // parameters, so every later step sees the rewritten values.
                if (itemCode != null && itemCode.StartsWith("2") && (Regex.Match(itemCode, @"\d+").Value.Length == itemCode.Length && (Regex.Match(itemCode, @"\d+").Value.Length) == 13))
                {
                    var product = CatVwSku.GetProduct(itemCode, this.IdTabPreco);
                    if (product == null)
                        this.ValidaItemAgranel(itemCode, out itemQty, out itemCode);
                }
            }

            // The sale adopts the caller's transaction number only while it has none of its own.
            // An existing number is never replaced.
            if (this.TransactionNumber.IsNullOrEmpty() && !transactionNumber.IsNullOrEmpty())
                this.TransactionNumber = transactionNumber;

            // Both customization hooks receive this snapshot of the arguments. It is built after
            // the bulk-code rewrite, so itemCode and itemQty hold the rewritten values. It leaves
            // out the later parameters, such as taxaManuseio, valorFrete, idSkuOms and QrCode.
            var customizationAddItemParameters = new Dictionary<string, object>
            {
                {"itemType", itemType},
                {"itemCode", itemCode},
                {"itemQty", itemQty},
                {"itemPrice", itemPrice},
                {"itemDiscount", itemDiscount},
                {"itemIncrease", itemIncrease},
                {"idPedidoItem", idPedidoItem},
                {"numeroPedido", numeroPedido},
                {"indicaBrinde", indicaBrinde},
                {"requestQtdeItensTotal", requestQtdeItensTotal},
                {"countItem", countItem},
                {"idSkuPreSale", idSkuPreSale},
                {"idSkuPrecoPreSale", idSkuPrecoPreSale},
                {"StockCheckedFromOfferingSelection", StockCheckedFromOfferingSelection},
                {"idSkuSolicitado", idSkuSolicitado},
                {"seqKit", seqKit},
                {"ecommerceOrderId", ecommerceOrderId},
                {"transactionNumber", transactionNumber},
                {"pedido", pedido},
                {"ecommerceOrderGroup", ecommerceOrderGroup},
                {"channelId", channelId}
            };

            // A customization that returns false cancels the addition, and this method shows no
            // message of its own.
            if (!base.ExecuteCustomization(this, @"AddItemBefore", new object[] { customizationAddItemParameters }))
                return null;

            // Returns null with no message while another flow owns the terminal. That covers a
            // sale in progress with no order number and neither an OMS nor a payment-link flow,
            // and a showrooming flow with no order number. Supplying numeroPedido bypasses both
            // conditions.
            if ((this.IsSaleInProgress() && (!idPed && !this.IsOmsInProgress()) && (!idPed && !this.LinkPgtoInProgress())) || (!idPed && this.IsShowRoomingInProgress()))
            {
                return null;
            }

            /*********************************************
             **   Identifica o ID da loja no parâmetro   **
             *********************************************/
            var iIdLoja = Parameter.GetParameter<int>("ID_LOJA", 0);

            string strEstado = string.Empty;

            // The store row for ID_LOJA supplies the state whose DescUf the return branch compares
            // with the customer's DescUf when it chooses the CFOP. strEstado keeps a trimmed,
            // upper-cased copy of that state and stays empty when the store is not found.
            LjvLoja ojbLoja = LjvLoja.Query<LjvLoja>(it => it.IdLoja == iIdLoja).FirstOrDefault();
            if (ojbLoja != null)
                strEstado = ojbLoja.DescUf.Trim().ToUpper();

            // The "n de total" suffix appears only for order items when both counters are
            // positive. For example, countItem 3 and requestQtdeItensTotal 1500 give "Adicionando
            // item 3 de 1,500." with the culture's group separator. Otherwise the text is just
            // "Adicionando item.".
            base.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs()
            {
                Message = $"Adicionando item{(!idPed || requestQtdeItensTotal <= 0 || countItem <= 0 ? "" : $" {countItem:#,##0} de {requestQtdeItensTotal:#,##0}")}."
            });

            // contaItem is true only for Sku and ServiceTax, the two kinds that are registered on
            // the fiscal printer. Every later printer step, the ICMS/ISS check and the receipt
            // opening depend on it.
            var contaItem = EnumExtension.InList(itemType, LxTipoItemEnum.Sku, LxTipoItemEnum.ServiceTax);

            // Printer readiness is checked only before the first Sku or ServiceTax item of a
            // non-return sale. An ECFOnline of Fail clears the status text and aborts. A printer
            // in the Reduzir state asks for the Z reduction and aborts. Later items skip this
            // check because the receipt was opened for the first one.
            if (this.UseFiscalPrinter && contaItem && !this.IndicaDevolucao && this.LjvAtendimentoItemList.Count(it => it.LxTipoItem.InList(LxTipoItemEnum.Sku, LxTipoItemEnum.ServiceTax)) == 0)
            {
                if (this.FiscalPrinter.ECFOnline == ECF.TriStateReturn.Fail)
                {
                    base.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs() { Message = "" });
                    return null;
                }

                if (this.FiscalPrinter.PrinterState == ECF.PrinterStatus.Reduzir)
                {
                    base.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                    {
                        Message = "É necessária a emissão do documento de redução Z.",
                        Image = MessageWindowImage.Warning
                    });
                    return null;
                }
            }

            // atItem stays null for LxTipoItemEnum.Empty and for any type without a case, and the
            // method then returns null right after the switch.
            LjvAtendimentoItem atItem = null;

            // This block runs once per sale, while it is still NaoIniciado. It checks the salesman
            // and the customer, sets the start time and clears documents left open on the printer.
            // Gift cards and OMS-origin sales skip both checks.
            if (base.LxStatusAtendimento == LxStatusAtendimentoEnum.NaoIniciado)
            {
                if (itemType != LxTipoItemEnum.GiftCard && this.LxPedidoOrigem != LxPedidoOrigemEnum.OMS && !CheckCurrentSalesman(false))
                {
                    base.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs() { Message = "" });
                    return null;
                }

                // The customer prompt is skipped for gift cards, OMS orders and when a customer
                // was already requested. Otherwise it runs for every non-order item. For an order
                // item it runs only when the original fiscal type is not Null. A false answer from
                // CheckCurrentCustomer clears the status text and aborts.
                if (itemType != LxTipoItemEnum.GiftCard && this.LxPedidoOrigem != LxPedidoOrigemEnum.OMS
                    && ((idPed && ECF.FiscalFile.Default.FiscalTypeOriginal != ECF.FiscalTypeEnum.Null) || !idPed)
                    && !this.CustomerAlreadyRequested && !CheckCurrentCustomer())
                {
                    base.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs() { Message = "" });
                    return null;
                }

                base.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs() { Message = "Adicionando item." });
                base.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs() { BottomMessage = "Verificando informações fiscais." });

                // Remote-controlled sales, except vale transfers, take their start time from the
                // order. The order comes from the pedido argument or, when that is null, from a
                // query by idPedidoItem. An empty order start time falls back to now, which is
                // also what every other sale uses.
                if ((this.IsSaleRemoteControl || this.LxPedidoOrigem == LxPedidoOrigemEnum.RemoteControl) && itemType != LxTipoItemEnum.TransferenciaValeOMni)
                {
                    if (pedido == null)
                    {
                        var pedidoAtual = LjvPedido.Query(h => h.IdPedido == idPedidoItem).FirstOrDefault();
                        base.HoraInicio = pedidoAtual.HoraInicioPedido.IsNullOrEmpty() ? DateTime.Now : pedidoAtual.HoraInicioPedido;
                    }
                    else
                    {
                        base.HoraInicio = pedido.HoraInicioPedido.IsNullOrEmpty() ? DateTime.Now : pedido.HoraInicioPedido;
                    }
                }
                else
                {
                    base.HoraInicio = DateTime.Now;
                }

                if (this.UseFiscalPrinter && contaItem && !this.IndicaDevolucao)
                {
                    // A fiscal receipt still open on the printer is cancelled before the new sale
                    // starts. OperationCounter is read before the cancel call, so the sale whose
                    // ECF operation has that Coo can be found afterwards. That sale is flagged as
                    // cancelled, both generally and on the ECF, and stored alone with SaveSingle.
                    if (this.FiscalPrinter.FiscalReceiptOpen == ECF.TriStateReturn.True)
                    {
                        int cancelReceipt = this.FiscalPrinter.OperationCounter;
                        this.FiscalPrinter.CancelFiscalReceipt(base.LxStatusAtendimento == LxStatusAtendimentoEnum.EmAberto);

                        var atendimentoCancelado = LjvAtendimento.Query(it => it.LjvEcfOperacaoRef.Coo == cancelReceipt).FirstOrDefault();
                        if (atendimentoCancelado != null)
                        {
                            atendimentoCancelado.AtendimentoCancelado = true;
                            atendimentoCancelado.AtendimentoCanceladoEcf = true;
                            atendimentoCancelado.SaveSingle();
                        }
                    }

                    // IgnoreDisplayError is raised only while a leftover non-fiscal receipt and
                    // management report are closed. It is lowered again before the next printer
                    // call.
                    this.FiscalPrinter.IgnoreDisplayError = true;

                    if (this.FiscalPrinter.ReceiptOpen == ECF.TriStateReturn.True)
                        this.FiscalPrinter.CloseReceipt();

                    if (this.FiscalPrinter.ManagementReportOpen == ECF.TriStateReturn.True)
                        this.FiscalPrinter.CloseManagementReport();

                    this.FiscalPrinter.IgnoreDisplayError = false;
                }
            }

            // Each item kind is built by its own helper. Only the Sku branch adds the product
            // lookup, kit diversion, return CFOP, consignment query and Reshop repricing before it
            // calls AddSku.
            switch (itemType)
            {
                case LxTipoItemEnum.Empty:
                    break;

                case LxTipoItemEnum.Sku:
                    base.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs()
                    {
                        BottomMessage = "Verificando detalhes do produto."
                    });

                    // Verifica se a parametrização de venda conjunta de cartão de gift é válida para o modelo da sua impressora e se já não existe nenhum item de cartão gift no atendimento.
                    if ((!Parameter.GetParameter<bool>("PERMITE_VENDA_GIFT_COM_MERCADORIA", false)
                        || (Parameter.GetParameter<bool>("PERMITE_VENDA_GIFT_COM_MERCADORIA") && ECF.FiscalFile.Default.FiscalType == ECF.FiscalTypeEnum.Null))
                        && (this.LjvAtendimentoItemList.Count(it => it.LxTipoItem == LxTipoItemEnum.GiftCard)) > 0)
                    {
                        // Merchandise is refused while the sale holds a gift card, unless
                        // PERMITE_VENDA_GIFT_COM_MERCADORIA is on and the fiscal type is not Null.
                        // The longer ECF wording replaces the default text whenever the fiscal
                        // type is Null, whatever the parameter says.
                        string strMensagemAviso = "Não é permitida a venda de Cartão Presente e Mercadoria no mesmo atendimento.";

                        if (ECF.FiscalFile.Default.FiscalType == ECF.FiscalTypeEnum.Null)
                            strMensagemAviso = "Não é permitida a venda de Cartão Presente e Mercadoria no mesmo atendimento com ECF configurado.";

                        base.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                        { Message = strMensagemAviso, Image = MessageWindowImage.Warning });

                        return null;
                    }

                    /********************************************
                     *      OBTÉM DETALHES DO PRODUTO/SERVIÇO
                     *******************************************/
                    CatVwSku product = null;

                    // Ordinary items are looked up by the scanned code in the sale's price table.
                    // Order items use the pre-sale SKU id when idSkuPreSale is non-zero, and fall
                    // back to the code when it is 0.
                    if (!idPed)
                        product = CatVwSku.GetProduct(itemCode, this.IdTabPreco);
                    else
                        product = idSkuPreSale != 0 ? CatVwSku.GetProduct(idSkuPreSale, this.IdTabPreco, null, true) : CatVwSku.GetProduct(itemCode, this.IdTabPreco);

                    // Verifica se o produto é parte de um Kit.
                    if (product != null && product.LxEmbalagem == (byte)CatVwSku.LxEmbalagemEnum.KIT)
                    {
                        // A kit still requires a valid salesman. AddKit then builds the sale
                        // lines, and its return value is passed straight back, so no fiscal,
                        // stock, event or save step of this method runs for kits.
                        if (!CheckCurrentSalesman(false))
                        {
                            base.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs() { Message = "" });
                            return null;
                        }

                        return this.AddKit(product, itemQty, itemPrice, idPedidoItem, numeroPedido);
                    }
                    /* Modifica o CFOP de venda se o item for uma devolução */
                    if (this.LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucao)
                    {
                        // In a return with a known customer and product, the product's CFOP is
                        // overwritten. When the customer's DescUf equals the store's, it is
                        // CFOP_DEVOLUCAO_INTERNO (default 1202); otherwise it is
                        // CFOP_DEVOLUCAO_EXTERNO (default 2202). The comparison is exact, with no
                        // trimming or case folding.
                        if (this.CurrentCustomer != null && product != null)
                        {
                            if (this.CurrentCustomer.DescUf == ojbLoja.DescUf)
                            {
                                product.CodCfop = Parameter.GetParameter("CFOP_DEVOLUCAO_INTERNO", 1202).ToString();
                            }
                            else
                            {
                                product.CodCfop = Parameter.GetParameter("CFOP_DEVOLUCAO_EXTERNO", 2202).ToString();
                            }
                        }
                    }
                    /********************************************
                     *      VENDA CONSIGNADO
                     *******************************************/
                    if (Parameter.GetParameter<bool>("VENDA_CONSIGNADO_HABILITA", false) && this.HabilitaVendaConsignado && product != null)
                    {
                        //Adiciona o produto informado em uma concorrencia para consultar se alguma loja possui o produto em consignado
                        object consultaConsignadoSync = new object();
                        // The consignment query runs on a worker thread while the UI waits. The
                        // worker and the waiting code share consultaConsignadoSync and this flag,
                        // so the worker stores its answer in result only if the wait has not ended
                        // yet.
                        bool consultaConsignadoEncerrada = false;
                        Thread procurandoConsignado = new Thread(() =>
                        {
                            // The quantity is cast to int, which truncates, so an itemQty of 2.75
                            // is queried as 2.
                            var retornoConsignado = ConsultaVendaConsignado(product, (int)itemQty);
                            lock (consultaConsignadoSync)
                            {
                                if (!consultaConsignadoEncerrada)
                                    result = retornoConsignado;
                            }
                        });
                        // result is cleared before the worker starts, so a value left from an
                        // earlier item cannot be mistaken for this answer.
                        result = null;
                        procurandoConsignado.Start();


                        base.OnDisplayStatusWindow(null);

                        //exibe uma mensagem informando cancalemento da consulta quando o Escape for pressionado
                        Visibility isEscapeEnabled = Parameter.GetParameter<bool>("HABILITA_ESCAPE_TOUCH", false) ? Visibility.Visible : Visibility.Hidden;

                        // HABILITA_ESCAPE_TOUCH picks the waiting routine. With the parameter on,
                        // the wait runs without a timer and shows the escape control. With it off,
                        // the wait is timed and the control is hidden.
                        if (isEscapeEnabled == Visibility.Visible)
                        {
                            ConsultandoProdutoConsignadoSemTimer(isEscapeEnabled);
                        }
                        else
                        {
                            ConsultandoProdutoConsignadoComTimer(isEscapeEnabled);
                        }

                        // The flag is set under the same lock the worker takes, so an answer
                        // arriving after the wait is dropped. result keeps whatever arrived in
                        // time, which may be null.
                        lock (consultaConsignadoSync)
                        {
                            consultaConsignadoEncerrada = true;
                        }

                        base.OnDisplayStatusWindow(null);

                        // When the user pressed Escape, the application flag is reset for the next
                        // wait, the worker is aborted and the item is not added.
                        if ((bool)System.Windows.Application.Current.GetPropertyValue("EscapePressed"))
                        {
                            System.Windows.Application.Current.SetPropertyValue("EscapePressed", false);

                            procurandoConsignado.Abort();
                            procurandoConsignado = null;
                            return null;
                        }

                        // A failed answer shows its own message and aborts. A null result lets the
                        // item continue, and AddSku then receives null referenced-invoice fields.
                        if (result != null && !result.Sucesso)
                        {
                            base.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                            {
                                Message = result.Mensagem,
                                Buttons = MessageWindowButton.Ok,
                                Image = MessageWindowImage.Information,
                            });

                            return null;
                        }
                    }

                    /********************************************
                     *      REMARCAÇÃO RESHOP
                     *******************************************/
                    FidelidadeReshop fidelidadeReshop = new FidelidadeReshop();
                    bool isRemarcacaoReshopEnabled = Parameter.GetParameter<bool>("REMARCACAO_RESHOP_HABILITA", false);
                    bool isRemarcacaoReshopDevolucaoEnabled = Parameter.GetParameter<bool>("REMARCACAO_RESHOP_DEVOLUCAO", false);
                    // Repricing applies to sales, and to returns only when
                    // REMARCACAO_RESHOP_DEVOLUCAO is also on.
                    bool isRemarcacaoReshopEnabledAt = this.LxTipoAtendimento == LxTipoAtendimentoEnum.Venda || (isRemarcacaoReshopDevolucaoEnabled && this.LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucao);
                    // A price of exactly 0.01 switches the repricing query off for this item. As a
                    // decimal, 0.010 also matches, while 0.02 and a null price do not.
                    var precoZeradoRemarcacaoReshop = itemPrice == 0.01M;

                    // The query runs only when every one of these holds: the sale is not an OMS
                    // sale, its origin is neither OMS nor PreSale, it is not remote-controlled,
                    // the sale type qualifies, REMARCACAO_RESHOP_HABILITA is on, the product was
                    // found, the quantity is positive and the price is not the 0.01 marker.
                    if ((this.LxTipoOMS == LxTipoOMSEnum.Nenhum &&
                        !this.LxPedidoOrigem.InList(LxPedidoOrigemEnum.OMS, LxPedidoOrigemEnum.PreSale) && !this.IsSaleRemoteControl) &&
                        isRemarcacaoReshopEnabledAt && isRemarcacaoReshopEnabled && product != null && itemQty > 0 && !precoZeradoRemarcacaoReshop)
                    {
                        base.OnDisplayStatusWindow(null);

                        // Each pass starts a fresh query thread and waits for it. The loop repeats
                        // only while ResultConsultaRemarcacaoReshop is still null after the wait
                        // and no break was taken, so a missing answer triggers a new query.
                        do
                        {
                            // ConsultandoRemarcacao is reset on every pass. The escape branch
                            // below is taken only when it is still false after the wait.
                            ConsultandoRemarcacao = false;

                            //Adiciona o produto informado em uma concorrencia para consultar se alguma possui campanha de remarcação configurada
                            Thread procurandoRemarcacao = new Thread(() =>
                            {
                                // ExecutaRemarcacaoReshop runs on the worker. It receives the
                                // truncated integer quantity and the scanned code as well as the
                                // product.
                                ExecutaRemarcacaoReshop(product, (int)itemQty, itemCode);
                            });
                            // The shared result is cleared before each start, so the loop
                            // condition tests only this pass's answer.
                            ResultConsultaRemarcacaoReshop = null;
                            procurandoRemarcacao.Start();

                            //exibe uma mensagem informando cancalemento da consulta quando o Escape for pressionado
                            Visibility isEscapeEnabled = Parameter.GetParameter<bool>("HABILITA_ESCAPE_TOUCH", false) ? Visibility.Visible : Visibility.Hidden;

                            if (isEscapeEnabled == Visibility.Visible)
                            {
                                ConsultandoRemarcacaoSemTimer(isEscapeEnabled);
                            }
                            else
                            {
                                ConsultandoRemarcacaoComTimer(isEscapeEnabled);
                            }

                            // On escape, the information window repeats while it returns No, which
                            // with an Ok-only window means it normally shows once. The item then
                            // keeps its standard price, and the escape flag is reset. The loop
                            // exits through this path without the Abort call below.
                            if (!ConsultandoRemarcacao && (bool)System.Windows.Application.Current.GetPropertyValue("EscapePressed"))
                            {
                                MessageWindowReturn ret;
                                do
                                {
                                    ret = base.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                                    {
                                        Message = $"Consulta de remarcação foi abortada pelo usuário.\r\nPreço padrão será utilizado.",
                                        Buttons = MessageWindowButton.Ok,
                                        Image = MessageWindowImage.Information
                                    }).Result;
                                } while (ret == MessageWindowReturn.No);
                                System.Windows.Application.Current.SetPropertyValue("EscapePressed", false);
                                break;
                            }

                            // On every other path the worker is aborted once the wait is over,
                            // whether or not it has answered.
                            procurandoRemarcacao.Abort();
                            procurandoRemarcacao = null;

                            // A failed query marks IndicaFalhaOperacaoReshop on the sale and logs
                            // the message. The user then sees a generic "standard price" text for
                            // exceptions, or the service's own message otherwise. The loop ends
                            // either way, and the item keeps its price.
                            if (ResultConsultaRemarcacaoReshop != null && !ResultConsultaRemarcacaoReshop.Resultado)
                            {
                                base.IndicaFalhaOperacaoReshop = true;
                                Logging.Write(Logging.Event.ErrorLog, ResultConsultaRemarcacaoReshop.Mensagem, null, 0);
                                if (ResultConsultaRemarcacaoReshop.IsException)
                                {
                                    if (base.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                                    {
                                        Message = $"Consulta de remarcação de preço não obteve êxito.\r\nPreço padrão será utilizado.",
                                        Buttons = MessageWindowButton.Ok,
                                        Image = MessageWindowImage.Information
                                    }).Result == MessageWindowReturn.OK)
                                        break;
                                }
                                else
                                {
                                    if (base.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                                    {
                                        Message = ResultConsultaRemarcacaoReshop.Mensagem,
                                        Buttons = MessageWindowButton.Ok,
                                        Image = MessageWindowImage.Information
                                    }).Result == MessageWindowReturn.OK)
                                        break;
                                }
                                break;
                            }
                            else if (ResultConsultaRemarcacaoReshop != null && ResultConsultaRemarcacaoReshop.Resultado)
                            {
                                // Only the first activated campaign and its first item are used.
                                // The discount is rounded to two places with Math.Round's default
                                // to-even rule, so 12.345 becomes 12.34. The rounded value,
                                // campaign id and campaign name are copied onto the product only
                                // when they differ from PrecoOriginal, and AddSku then carries
                                // them onto the item.
                                if (ResultConsultaRemarcacaoReshop.CampanhasAtivadas != null && ResultConsultaRemarcacaoReshop.CampanhasAtivadas.Count > 0)
                                {
                                    var campanhaAtivada = ResultConsultaRemarcacaoReshop.CampanhasAtivadas.FirstOrDefault();
                                    if (campanhaAtivada.Itens != null && campanhaAtivada.Itens.Count > 0)
                                    {
                                        decimal desconto = Math.Round(campanhaAtivada.Itens.FirstOrDefault().ValorDescontoItem, 2);
                                        if (product.PrecoOriginal != desconto)
                                        {
                                            product.ValorDescontoReshop = desconto;
                                            product.IdCampanhaRemarcacaoReshop = campanhaAtivada.Id;
                                            product.NomeCampanhaRemarcacaoReshop = campanhaAtivada.NomeCampanha;
                                        }
                                    }
                                }
                                break;
                            }

                        } while (ResultConsultaRemarcacaoReshop == null);
                    }

                    // The product, possibly changed by the CFOP and Reshop steps, is turned into
                    // the sale item. The referenced-invoice and consignment-request fields come
                    // from result through null-conditional access, so a null result passes nulls.
                    atItem = this.AddSku(
                                    itemType,
                                    product,
                                    itemCode,
                                    itemQty,
                                    itemPrice,
                                    itemDiscount,
                                    itemIncrease,
                                    idSkuPrecoPreSale,
                                    idSkuSolicitado,
                                    seqKit,
                                    transactionNumber,
                                    ecommerceOrderId,
                                    ecommerceOrderGroup,
                                    channelId,
                                    taxaManuseio,
                                    valorFrete,
                                    idSkuOms,
                                    result?.NumeroNfReferenciada,
                                    result?.SerieNfReferenciada,
                                    result?.DataEmissaoNfReferenciada,
                                    result?.ChaveNfReferenciada,
                                    result?.IdRequisicaoConsignacaoList,
                                    qtdeItemPresente,
                                    codLojaDestino);

                    break;

                case LxTipoItemEnum.ServiceTax:
                    // Service items use the AddSku overload that takes no product or order data.
                    atItem = AddSku(itemType, itemCode, itemQty, itemPrice, itemDiscount, itemIncrease);
                    break;

                case LxTipoItemEnum.WebOrder:
                    // Web orders build their line from the quantity and amounts only; itemCode is
                    // not passed.
                    atItem = AddPedidoWeb(itemQty, itemPrice, itemDiscount, itemIncrease);
                    break;

                case LxTipoItemEnum.GiftCard:
                    // Verifica se a parametrização de venda conjunta de cartão de gift é válida para o modelo da sua impressora e se já não existe nenhum item de mercadoria no atendimento.
                    if ((!Parameter.GetParameter<bool>("PERMITE_VENDA_GIFT_COM_MERCADORIA", false)
                        || (Parameter.GetParameter<bool>("PERMITE_VENDA_GIFT_COM_MERCADORIA") && ECF.FiscalFile.Default.FiscalType == ECF.FiscalTypeEnum.Null))
                        && this.LjvAtendimentoItemList.Count(it => it.LxTipoItem == LxTipoItemEnum.Sku) > 0)
                    {
                        string strMensagemAviso = "Não é permitida a venda de Cartão Presente e Mercadoria no mesmo atendimento.";

                        if (ECF.FiscalFile.Default.FiscalType == ECF.FiscalTypeEnum.Null)
                            strMensagemAviso = "Não é permitida a venda de Cartão Presente e Mercadoria no mesmo atendimento com ECF configurado.";

                        base.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                        { Message = strMensagemAviso, Image = MessageWindowImage.Warning });

                        return null;
                    }

                    // This mirrors the merchandise rule: a gift card is refused once the sale
                    // holds any Sku, under the same parameter and fiscal-type test.
                    if (IsSaleRemoteControl)
                        atItem = AddGiftMobile(itemCode, itemQty, itemPrice);
                    else
                        atItem = AddGift(itemCode, itemQty, itemPrice, itemDiscount, itemIncrease, giftCardPassowrd);
                    break;

                case LxTipoItemEnum.TransferenciaValeOMni:
                    atItem = AddValeOmni(itemCode, itemQty, itemPrice);
                    break;

                case LxTipoItemEnum.Account:
                case LxTipoItemEnum.Bleed:
                case LxTipoItemEnum.Deposit:
                case LxTipoItemEnum.Loyalty:
                    // Account, bleed, deposit and loyalty entries share one builder, which
                    // receives the item type to tell them apart.
                    atItem = AddFinancialItem(itemType, itemCode, itemQty, itemPrice, itemDiscount, itemIncrease);
                    break;

                case LxTipoItemEnum.OmsItem:
                case LxTipoItemEnum.P43Item:
                case LxTipoItemEnum.PreSaleItem:
                case LxTipoItemEnum.RequisicaoProduto:
                    // OMS, P43, pre-sale and product-request items share the showrooming builder,
                    // which also receives the e-commerce order, transaction, gift quantity and
                    // destination store.
                    atItem = AddSaleShowRooming(itemType, itemCode, itemQty, itemPrice, itemDiscount, itemIncrease, ecommerceOrderId, transactionNumber, qtdeItemPresente, codLojaDestino);
                    break;
            };

            if (null == atItem)
                return null;
            // The gift flag is copied into both item fields before the customization hook and the
            // fiscal checks, so both see it.
            atItem.IndicaBrinde = indicaBrinde;
            atItem.IndicaBrindeItem = indicaBrinde;
            if (this.LxAtendimentoOrigem == LxAtendimentoOrigemEnum.DisplayPOS && !this.IsSaleRemoteControl)
            {
                Beltaro.OmniPOS.Base.Business.DisplayPOS.ShowMessage(atItem.DescSku, $"R$ {atItem.PrecoLiquidoItem:N2}", 1000);
            }

            /********************************************
             *      CAPTURA CÓDIGO EPC
             *******************************************/
            if (Parameter.GetParameter<bool>("HABILITA_LEITURA_EPC", false) && !QrCode.IsNullOrEmpty())
            {
                // When EPC reading is on and a QR code was read, the EPC is the code's last 24
                // characters. A 30-character code, for example, gives characters 6 through 29. The
                // full code is stored as well.
                atItem.CodigoEPC = QrCode.Substring(QrCode.Length - 24);
                atItem.QrCode = QrCode;
            }
            /********************************************
             *      REGRAS CUSTOMIZAÇÕES (AddItemAfterGetProductBeforeSave)
             *******************************************/
            if (!base.ExecuteCustomization(this, @"AddItemAfterGetProductBeforeSave", new object[] { atItem, customizationAddItemParameters }))
                return null;

            // Once the AddItemAfterGetProductBeforeSave hook has passed, fiscal items of
            // non-return sales are checked against the printer's limits. A limit of 0 or less
            // means no check. With an ItemMaxValue of 9,999.99, a unit gross price of 10,000 is
            // refused.
            if (this.UseFiscalPrinter && contaItem && !this.IndicaDevolucao)
            {
                /********************************************
                 *      VERIFICA VALOR BRUTO DO ITEM (ITEMMAXVALUE)
                 *******************************************/
                if (this.FiscalPrinter.ItemMaxValue > 0 && atItem.PrecoBrutoItem > this.FiscalPrinter.ItemMaxValue)
                {
                    base.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                    {
                        Message = $"O valor bruto unitário do item não pode ser superior a {this.FiscalPrinter.ItemMaxValue:C}.", Image = MessageWindowImage.Warning
                    });

                    return null;
                }

                /********************************************
                 *  VERIFICA QUANTIDADE DE ITENS (ITEMMAXQUANTITY)
                 *******************************************/
                if (this.FiscalPrinter.ItemMaxQuantity > 0 && atItem.QtdeItem > this.FiscalPrinter.ItemMaxQuantity)
                {
                    // The quantity limit works the same way. The message casts it to int, so a
                    // limit of 999.5 is shown as 999.
                    base.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                    {
                        Message = $"A quantidade do item não pode ser superior a {(int)this.FiscalPrinter.ItemMaxQuantity}.",
                        Image = MessageWindowImage.Warning
                    });
                    return null;
                }
            }

            LjvAtendimentoImposto atendimentoImposto = null;

            // atendimentoImposto holds the first of the item's taxes whose IdImposto equals the
            // ID_IMPOSTO_ICMS or ID_IMPOSTO_ISS parameter. The same query runs again before
            // printer registration.
            if (contaItem && !this.IndicaDevolucao)
            {
                /********************************************
                 *  PESQUISA IMPOSTO ICMS OU ISS
                 *******************************************/
                atendimentoImposto = atItem.LjvAtendimentoImpostoList
                    .FirstOrDefault(it => it.IdImposto.InList(Parameter.GetParameter<short>("ID_IMPOSTO_ICMS"), Parameter.GetParameter<short>("ID_IMPOSTO_ISS")));

                /********************************************
                 *  VERIFICA SE POSSUI O ICMS OU ISS
                 *******************************************/
                if (((CatSku)atItem.CatSkuRef).LxEmbalagem != (byte)CatVwSku.LxEmbalagemEnum.KIT && atendimentoImposto == null)
                {
                    // Every non-kit fiscal item needs an ICMS or ISS tax; without one the item is
                    // refused and nothing has been saved yet.
                    base.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                    {
                        Message = $"O item {atItem.CodSku} não possui ICMS ou ISS cadastrados.",
                        Image = MessageWindowImage.Warning
                    });

                    return null;
                }

                /********************************************
                 *  VERIFICA CEST PARA NFCE SC
                 *******************************************/
                if (Parameter.GetParameter<bool>("CEST_VERIFICA_CODIGO", false))
                {
                    // With CEST_VERIFICA_CODIGO on and a NfceSAT or Sat fiscal type, a non-kit
                    // item whose tax has TaxaImpostoAuxiliar equal to 60 must carry a CEST code,
                    // or it is refused.
                    if (ECF.FiscalFile.Default.FiscalType.InList(ECF.FiscalTypeEnum.NfceSAT, ECF.FiscalTypeEnum.Sat))
                    {
                        if (((CatSku)atItem.CatSkuRef).LxEmbalagem != (byte)CatVwSku.LxEmbalagemEnum.KIT &&
                            atendimentoImposto != null)
                        {
                            if (atendimentoImposto.TaxaImpostoAuxiliar == 60 &&
                                ((CatSku)atItem.CatSkuRef).CodCest.IsNullOrEmpty())
                            {
                                base.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                                {
                                    Message = $"O item {atItem.CodSku} não possui CEST \"Cód. Especificador da Substituição Tributária\" cadastrado.\nEntre em contato com a administração.",
                                    Image = MessageWindowImage.Warning
                                });

                                return null;
                            }
                        }
                    }
                }
                /********************************************/
            }
            /********************************************
             * VERIFICA DISPONIBILIDADE DE ESTOQUE NO PDV
             *******************************************/
            if (!StockCheckedFromOfferingSelection)
            {
                // Stock is only verified here, with verify: true, and any deduction happens after
                // the item is registered. The check is skipped when the offering selection already
                // checked stock or when StockCheckedItems is set.
                if (!StockCheckedItems && !this.ManageProductStock(atItem.IdSku, itemQty, this.IndicaDevolucao, verify: true))
                {
                    return null;
                }
            }
            /********************************************
             * VERIFICA SE FOI INFORMADO CPF PARA VENDA NFE SC
             *******************************************/
            if (base.LxStatusAtendimento == LxStatusAtendimentoEnum.NaoIniciado && this.CurrentCustomer == null && ECF.FiscalFile.Default.FiscalType == ECF.FiscalTypeEnum.NfeSAT)
            {
                // For the first item of an NfeSAT sale without a customer, a warning is shown, but
                // the item is still added.
                base.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                {
                    Message = "Para emitir uma nota fiscal eletrônica é obrigatório informar o cliente.",
                    Image = MessageWindowImage.Warning
                });
            }
            /********************************************
             * RECUPERA CPF/CNPJ DO CUPOM PARA NFE SC
             *******************************************/
            if (base.LxStatusAtendimento == LxStatusAtendimentoEnum.NaoIniciado && !(this.CurrentCustomer == null) && ECF.FiscalFile.Default.FiscalType == ECF.FiscalTypeEnum.NfeSAT)
            {
                // For the first item of an NfeSAT sale with a customer, the receipt document takes
                // the customer's CnpjCpf only when no CpfCnpj was typed.
                if (this.CpfCnpj.IsNullOrEmpty())
                    this.CpfCnpj = this.CurrentCustomer.CnpjCpf;
            }

            // The exchange transaction id is set here so that the ItemAdding handlers, and the
            // cancellation branch below, can read it.
            atItem.IdTransacao = idTransacaoTrocaAtual;

            /********************************************
             *  REGISTRA O ITEM SE TUDO FOR VÁLIDO
             *******************************************/
            if (atItem.IdAtendimento == Guid.Empty)
            {
                // When the item has no sale id, a new Guid is generated and assigned to both the
                // item and the sale, so the two always share it. When the item already has an id,
                // the sale's id is left as it is.
                atItem.IdAtendimento = base.IdAtendimento = Guid.NewGuid();
            }

            var args = new ItemAddingEventArgs
            {
                Item = atItem,
                LxTipoAtendimento = base.LxTipoAtendimento,
                LxStatusAtendimento = base.LxStatusAtendimento
            };
            /********************************************/
            if (this.LxAtendimentoOrigem == LxAtendimentoOrigemEnum.DisplayPOS && !this.IsSaleRemoteControl)
            {
                Beltaro.OmniPOS.Base.Business.DisplayPOS.ShowMessage(atItem.DescSku, $"R$ {atItem.PrecoLiquidoItem:N2}");
            }

            // ItemAdding handlers can veto the item through args.Cancel. At this point nothing has
            // been added to the list and no receipt has been opened for it.
            OnItemAdding(args);

            if (args.Cancel)
            {
                // A veto in a return, with TIPO_BUSCA_ATENDIMENTO_ORIGEM_PARA_DEVOLUCAO equal to
                // 5, also cancels the online exchange for the item's transaction id through the
                // remote client. Exceptions from that call are only logged, and null is still
                // returned.
                if (Parameter.GetParameter<int>("TIPO_BUSCA_ATENDIMENTO_ORIGEM_PARA_DEVOLUCAO", 0) == 5)
                {
                    if (this.LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucao)
                    {
                        try
                        {
                            base.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs { Message = $"Cancelando o item no Beltaro UX." });
                            var ctlBucarAtendimentoDevOrigem = new BuscaAtendimentoOrigemDevolucaoUXClient();
                            var item = new ItemTrocaUX() { idTransacao = atItem.IdTransacao };
                            ctlBucarAtendimentoDevOrigem.CancelamentoTrocaDevolucaoUX(item);
                        }
                        catch (Exception ex)
                        {
                            Logging.Write(Logging.Event.ExceptionLog, $"Ocorreu um erro no cancelamento Atendimento de Troca online junto ao Beltaro UX: {ex.Message}", null, 0);
                        }
                    }
                }
                base.OnDisplayStatusWindow(null);
                return null;
            }
            else if (this.LxAtendimentoOrigem == LxAtendimentoOrigemEnum.DisplayPOS && !this.IsSaleRemoteControl)
            {
                Beltaro.OmniPOS.Base.Business.DisplayPOS.ShowMessage(atItem.DescSku, $"R$ {atItem.PrecoLiquidoItem:N2}");
            }

            /********************************************
             *  TROCA TODOS OS PREÇOS PELOS UTILIZADOS PARA TROCA NA FILIAL
             * 
             *  EM CASO DE TROCA ONLINE O ITEMPRECO ESTÁ ZERADO, ACERTO NESTE TRECHO.
             *******************************************/
            if (base.LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucao && atItem.PrecoSugeridoItemDevolucao > 0)
            {
                // For returns with a suggested price, the gross price and discount are replaced
                // and the line total is recomputed from the net price. If PrecoLiquidoItem then
                // reads 80 and QtdeItem is 2, ValorItem becomes 160.
                atItem.PrecoBrutoItem = atItem.PrecoSugeridoItemDevolucao;
                atItem.DescontoItem = atItem.DescontoSugeridoItemDevolucao;
                atItem.ValorItem = atItem.PrecoLiquidoItem * atItem.QtdeItem;
            }

            if (base.LxTipoAtendimento == LxTipoAtendimentoEnum.Devolucao && !atItem.DocumentoOrigem.IsNullOrEmpty() && EnvironmentBase.ChaveAcessoNFeNFCeSATValid(atItem.DocumentoOrigem))
            {
                // When a return references a valid NF-e/NFC-e/SAT access key, the issuing store's
                // CNPJ is taken from the key's parsed parts and stored on the item.
                Dictionary<string, string> resultChaveAcesso = EnvironmentBase.RetornaComposicaoChaveAcesso(atItem.DocumentoOrigem);
                atItem.CnpjLojaOrigem = resultChaveAcesso["CnpjEmitente"];
            }

            /********************************************
            *  ABRE O CUPOM FISCAL NO ECF                *
            *******************************************/
            if (this.UseFiscalPrinter && contaItem && !this.IndicaDevolucao)
            {
                // This block handles the first Sku or ServiceTax item of a non-return sale. The
                // new item is not in the list yet, so the count of fiscal items is still 0.
                base.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs() { BottomMessage = "Verificando informações fiscais." });

                // Abre uma nova operação Fiscal.
                if (this.LjvAtendimentoItemList.Count(it => it.LxTipoItem.InList(LxTipoItemEnum.Sku, LxTipoItemEnum.ServiceTax)) == 0)
                {
                    // The sale and a SaleState of Indefinido are saved before the printer is
                    // touched, so a failure while opening still leaves a record that the failure
                    // paths below can cancel or delete.
                    this.Save();

                    this.SaveState(SaleState.Indefinido, false, false, null, null, null, null, null, this.TipoOperacaoGift, null, this.IndicaVendaForaEstabelecimento);

                    // Fail aborts. True means a receipt is already open and nothing is done. False
                    // is the normal case, where the receipt is opened.
                    switch (this.FiscalPrinter.FiscalReceiptOpen)
                    {
                        case ECF.TriStateReturn.Fail:
                            return null;

                        case ECF.TriStateReturn.False:
                            if (Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<bool>("TEF_SEM_BUFFER_IMPRESSAO"))
                            {
                                try
                                {
                                    // For printers without a print buffer, the grand total is
                                    // verified before opening. An InvalidGrandTotalException is
                                    // accepted only when the reduction saved for LastFiscalDate
                                    // matches the printer's restart counter (Cro) and Z counter
                                    // (Crz). In that case the fiscal file takes the printer's
                                    // grand total. Otherwise, and for any other exception, the
                                    // sale is refused.
                                    this.FiscalPrinter.VerifyFiscalValues(true);
                                }
                                catch (ECF.InvalidGrandTotalException ex)
                                {
                                    var lastDateTime = this.FiscalPrinter.LastFiscalDate;
                                    var currentCounter = this.FiscalPrinter.ZReportCounter;
                                    var currentRestart = this.FiscalPrinter.RestartCounter;

                                    var reducao = LjvEcfReducao.Query(it => it.DataMovimento == lastDateTime).FirstOrDefault();
                                    if (reducao == null || reducao.Cro != currentRestart || reducao.LjvEcfOperacaoRef.Crz != currentCounter)
                                    {
                                        base.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                                        {
                                            Message = ex.Message,
                                            Image = MessageWindowImage.Warning
                                        });
                                        return null;
                                    }
                                    else
                                    {
                                        ECF.FiscalFile.Default.UpdateData(this.FiscalPrinter.GrandTotal);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    base.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                                    {
                                        Message = ex.Message,
                                        Image = MessageWindowImage.Error
                                    });
                                    return null;
                                }
                            }

                            var cpfcnpj = "";
                            var nome = "";
                            var endereco = "";
                            // The customer block carries the typed CPF/CNPJ. Name and address are
                            // added only when that document equals the loaded customer's. The
                            // number is appended only when both the street and the number are
                            // non-blank, so "Rua A" with number 12 becomes "Rua A, 12".
                            if (!string.IsNullOrWhiteSpace(this.CpfCnpj))
                            {
                                cpfcnpj = this.CpfCnpj;

                                if (this._CurrentCustomer != null && this.CpfCnpj == this._CurrentCustomer.CnpjCpf)
                                {
                                    nome = this._CurrentCustomer.RazaoSocialNomeCompleto ?? "";
                                    endereco = this._CurrentCustomer.Logradouro ?? "";
                                    endereco = string.IsNullOrWhiteSpace(endereco) || string.IsNullOrWhiteSpace($"{this._CurrentCustomer.Numero}") ? endereco : $"{endereco}, {this._CurrentCustomer.Numero}";
                                }
                            }
                            this.FiscalPrinter.SetCustomerInfo(cpfcnpj, nome, endereco);

                            base.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs() { BottomMessage = "Abrindo cupom fiscal." });
                            try
                            {
                                // LastOperationId is reset before opening, so a non-empty value
                                // afterwards refers to an operation recorded during this attempt.
                                this.FiscalPrinter.LastOperationId = System.Guid.Empty; // Reseta o LastOperationId

                                // When opening reports failure, the printer is asked again. If a
                                // receipt is in fact open, it is linked to an ECF operation,
                                // cancelled, and the sale is saved as cancelled. If no receipt is
                                // open, the sale row is deleted. Both paths clear the saved state
                                // and return null.
                                if (!FiscalPrinter.OpenFiscalReceipt())
                                {
                                    base.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs()
                                    {
                                        Message = "Aguarde.",
                                        BottomMessage = "Verificando informações do ECF"
                                    });

                                    if (FiscalPrinter.FiscalReceiptOpen == ECF.TriStateReturn.True)
                                    {
                                        base.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs()
                                        {
                                            BottomMessage = "Verificando registro da ECF operação."
                                        });

                                        Logging.LogWriteGeneral($"Cupom fiscal aberto. Atendimento: {IdAtendimento}");
                                        var lastOpID = this.FiscalPrinter.LastOperationId;

                                        // When no operation was recorded, one is created from the
                                        // printer's current counters, but only if an LjvEcf with
                                        // the printer's serial number exists. Otherwise the sale
                                        // stays without an ECF operation.
                                        if (lastOpID.Equals(System.Guid.Empty))
                                        {
                                            /**| VERIFICAR INFORMAÇÕES DA ECF E SALVAR NA TABELA LJV_ECF_OPERACAO QUE
                                             * ESTÁ FALTANDO! |----------------------------------------------------*/
                                            Logging.LogWriteGeneral("Operação não encontrada.");

                                            string _serialNumber = this.FiscalPrinter.SerialNumber;
                                            var ojbEcf = LjvEcf.Query(it => it.NumeroSerie == _serialNumber).FirstOrDefault();

                                            if (ojbEcf != null)
                                            {
                                                IdEcfOperacao = LjvEcfOperacao.AddNewOperation(
                                                    this.IdCaixaCtrl,
                                                    ojbEcf.IdEcf,
                                                    this.FiscalPrinter.PrinterID,
                                                    "CF",
                                                    this.FiscalPrinter.LastDocumentDateTime,
                                                    this.FiscalPrinter.OperationCounter,
                                                    this.FiscalPrinter.FiscalReceiptCounter,
                                                    0,
                                                    0,
                                                    0,
                                                    0);

                                                /* CARREGA O OBJETO COM DADOS DA OPERACAO SALVOS.
                                                */
                                                LjvEcfOperacaoRef = DatabaseModel.Connection.Table<LjvEcfOperacao>()
                                                    .Where(it => it.IdEcfOperacao == IdEcfOperacao)
                                                    .FirstOrDefault();

                                                Logging.LogWriteGeneral($"Criada operação ID_ECF_OPERACAO: {IdEcfOperacao}");
                                            }
                                        }
                                        else
                                        {
                                            Logging.LogWriteGeneral($"A operação foi encontrada e será vinculada ao Atendimento. ID_ECF_OPERACAO: {this.FiscalPrinter.LastOperationId}");

                                            IdEcfOperacao = this.FiscalPrinter.LastOperationId;

                                            /* CARREGA O OBJETO COM DADOS DA OPERACAO SALVOS.
                                            */
                                            LjvEcfOperacaoRef = DatabaseModel.Connection.Table<LjvEcfOperacao>()
                                                .Where(it => it.IdEcfOperacao == IdEcfOperacao)
                                                .FirstOrDefault();
                                        }
                                        Logging.LogWriteGeneral("O Atendimento será cancelado.");

                                        base.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs()
                                        {
                                            BottomMessage = "Cancelando Cupom Fiscal, registrando atendimento e operação."
                                        });

                                        // The receipt is cancelled only after the operation is
                                        // linked, so the cancelled sale can be traced to its COO.
                                        this.FiscalPrinter.CancelFiscalReceipt(true);

                                        LxStatusAtendimento = LxStatusAtendimentoEnum.Cancelado;

                                        DataHoraCancelamento = DateTime.Now;

                                        HoraFim = DateTime.Now;

                                        AtendimentoCancelado = true;

                                        AtendimentoCanceladoEcf = true;

                                        if (!Save())
                                            Logging.LogWriteGeneral($"Erro ao gravar o atendimento no Banco de dados.\r\n {LastError ?? "Erro indefinido."}");
                                    }
                                    else
                                    {
                                        Logging.LogWriteGeneral($"O cupom fiscal não foi aberto. O Atendimento {this.IdAtendimento} será removido.");

                                        base.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs()
                                        {
                                            BottomMessage = "Removendo informações do Atendimento."
                                        });

                                        if (!Delete(false))
                                            Logging.LogWriteGeneral($"Erro ao remover o atendimento no Banco de dados.\r\n {LastError ?? "Erro indefinido."}");
                                    }

                                    // The saved sale state is removed on both failure paths, so it
                                    // will not be restored as a pending sale.
                                    RemoveState(this);

                                    Logging.LogExit($"Erro durante a abertura do Cupom Fiscal: {this.FiscalPrinter.LastError ?? "Erro indefinido."}", true);

                                    return null;
                                }
                            }
                            catch (Exception ex)
                            {
                                base.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs()
                                {
                                    Message = $"Não foi possível abrir o cupom fiscal. Verifique a impressora e tente novamente.\n\n{ex.GetCompleteExceptionMessage()}",
                                    Image = MessageWindowImage.Error
                                });
                                return null;
                            }

                            // After a successful opening, the sale is bound to the operation the
                            // printer recorded, and LjvEcfOperacaoRef is reloaded from the
                            // database.
                            IdEcfOperacao = this.FiscalPrinter.LastOperationId;

                            /* CARREGA O OBJETO COM DADOS DA OPERACAO SALVOS.
                            */
                            LjvEcfOperacaoRef = DatabaseModel.Connection.Table<LjvEcfOperacao>()
                                .Where(it => it.IdEcfOperacao == IdEcfOperacao)
                                .FirstOrDefault();

                            // Orders with external requisitions can become sales only when the
                            // order has a requisition in Attended status. The newest one by
                            // DataHora is chosen and stamped with the printer's serial number and
                            // receipt counter, where a null Ccf becomes 0. When there is none, the
                            // receipt just opened is cancelled and the item is refused.
                            if (pedido != null && pedido.ContadorRequisicaoExterna != null && pedido.ContadorRequisicaoExterna > 0)
                            {
                                var listRequisicaoExterna = LjvRequisicaoExterna
                                  .Query(it => it.IdPedido == idPedidoItem)
                                  .ToList();

                                if (listRequisicaoExterna == null)
                                {
                                    base.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = $"O pré-atendimento com o ID \"{pedido.IdPedido}\" não foi encontrado no controle de requisição externa.\r\n\r\nEle não poderá ser transformado em venda." });
                                    this.FiscalPrinter.CancelFiscalReceipt(true);
                                    RemoveState(this);
                                    return null;
                                }

                                var rex = listRequisicaoExterna
                                    .Where(it => it.LxStatusRequisicaoExterna == (int)LxStatusRequisicaoExternaEnum.Attended)
                                    .OrderByDescending(it => it.DataHora)
                                    .FirstOrDefault();

                                if (rex == null)
                                {
                                    base.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs() { Message = $"O pré-atendimento com o ID \"{pedido.IdPedido}\"não possui um controle de requisição \"Atendido\".\r\n\r\nEle não poderá ser transformado em venda." });
                                    this.FiscalPrinter.CancelFiscalReceipt(true);
                                    RemoveState(this);
                                    return null;
                                }
                                else
                                {
                                    rex.EcfNumeroSerie = this.FiscalPrinter.SerialNumber;
                                    rex.EcfCupomFiscal = LjvEcfOperacaoRef.Ccf ?? 0;
                                    rex.Save();
                                }
                            }

                            // The state CupomAberto is saved only after the receipt and any
                            // external requisition have been handled.
                            this.SaveState(SaleState.CupomAberto, false, false, null, null, null, null, null, this.TipoOperacaoGift, null, this.IndicaVendaForaEstabelecimento);

                            /********************************************
                             *  Verifica se o estoque foi sincronizado  *
                             *******************************************/
                            while (true)
                            {
                                // The stock check retries for as long as the user answers Yes.
                                // Answering No accepts inconsistent stock data and continues.
                                // Exceptions other than StockErrorException are not caught here.
                                try
                                {
                                    LjvEcfOperacao.VerifyStockPafEcf(this.IdEcfOperacao, null);
                                }
                                catch (StockErrorException exp)
                                {
                                    if (base.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs
                                    {
                                        Message = $"Erro verificando as informações do estoque.\r\nAs informações fiscais referentes ao estoque ficarão erradas.\r\nDeseja tentar novamente?\r\n\r\n{exp.GetCompleteExceptionMessage()}",
                                        Buttons = MessageWindowButton.YesNo
                                    }).Result == MessageWindowReturn.Yes)
                                    {
                                        continue;
                                    }
                                }
                                /********************************************/
                                break;
                            }
                            break;

                        case ECF.TriStateReturn.True:
                            break;
                    }
                }
            }

            base.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs()
            {
                BottomMessage = "Verificando estoque."
            });

            // SeqItem is computed before the item joins the list: one more than the highest
            // existing SeqItem, or 1 for an empty list. Existing values 1, 2 and 5 give 6, so
            // removed items leave gaps but never reuse numbers.
            atItem.SeqItem = (short)(this.LjvAtendimentoItemList.Count > 0 ? this.LjvAtendimentoItemList.Max(it => it.SeqItem) + 1 : 1);
            // Both IdPedido and IdPedidoItem receive idPedidoItem.
            atItem.IdPedido = idPedidoItem;
            atItem.NumeroPedido = numeroPedido;
            atItem.IdPedidoItem = idPedidoItem;

            /***************************************
             *      CHECA VENDAS POR CANAL         *
             **************************************/
            if (Parameter.GetParameter<bool>("UTILIZA_CANAL_VENDA_ORIGEM"))
            {
                // With UTILIZA_CANAL_VENDA_ORIGEM on, a local sale without a channel must have one
                // chosen through CheckCanalVenda, or the item is refused. A remote-controlled
                // sale, other than a vale transfer, copies the channel from the pedido argument or
                // from the order found by the sale's IdPedido.
                if (!this.IsSaleRemoteControl && (this.IdCanalVendaLoja == null || this.IdCanalVendaLoja == 0))
                {
                    if (!CheckCanalVenda(false))
                    {
                        base.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs() { Message = "" });
                        return null;
                    }
                }
                /* Se o canal de venda não estiver setado, setá-lo conforme o 
                 * pedido
                 */
                else if (this.IsSaleRemoteControl && (this.IdCanalVendaLoja == null || this.IdCanalVendaLoja == 0) && itemType != LxTipoItemEnum.TransferenciaValeOMni)
                {
                    this.IdCanalVendaLoja = pedido != null ? pedido.IdCanalVendaLoja : LjvPedido.Query(f => f.IdPedido == this.IdPedido).FirstOrDefault().IdCanalVendaLoja;
                }
            }

            // The item joins the list only now, after every refusal path that comes before saving.
            this.LjvAtendimentoItemList.Add(atItem);

            // Adding an item clears CampanhaVerificada on the loyalty partner data.
            if (LoyaltyPartnerInfo != null)
            {
                if (LoyaltyPartnerInfo.CampanhaVerificada)
                    LoyaltyPartnerInfo.CampanhaVerificada = false;
            }

            // The sale becomes EmAberto with its first accepted item. Totals are then recalculated
            // with false, and recalculated again with true at the end.
            base.LxStatusAtendimento = LxStatusAtendimentoEnum.EmAberto;

            CalculateTotals(false);

            if (this.LxAtendimentoOrigem == LxAtendimentoOrigemEnum.DisplayPOS && !this.IsSaleRemoteControl)
            {
                Beltaro.OmniPOS.Base.Business.DisplayPOS.ShowMessage(atItem.DescSku, $"R$ {atItem.PrecoLiquidoItem:N2}");
            }

            base.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs()
            {
                BottomMessage = "Salvando item."
            });
            // Order and remote-controlled items save the whole sale only for the first item and
            // save just the item afterwards. Every other item saves the whole sale. A failed save
            // logs the last error and returns null.
            if (idPed || this.IsSaleRemoteControl)
            {
                if (this.LjvAtendimentoItemList.Count == 1)
                {
                    if (!this.Save())
                    {
                        Logging.LogExit(this.LastError ?? "Erro ao salvar o primeiro item da venda.", true);
                        return null;
                    }
                }
                else
                {
                    if (!atItem.Save())
                    {
                        Logging.LogExit(this.LastError ?? "Erro ao salvar o item.", true);
                        return null;
                    }
                }
            }
            else
            {
                if (!this.Save())
                {
                    Logging.LogExit(this.LastError ?? "Erro ao salvar o item.", true);
                    return null;
                }
            }
            /*************************************************
             * Verifica se o estoque do caixa master esta ok**
             ************************************************/
            if (DatabaseModel.IsMasterTerminal && PafNfceSc)
            {
                // On the master terminal with PafNfceSc, stock is verified for the whole cash
                // control after saving, using the same Yes/No retry loop as the one after opening
                // the receipt.
                while (true)
                {
                    try
                    {
                        LjvEcfOperacao.VerifyStockPafEcf(null, this.IdCaixaCtrl);
                    }
                    catch (StockErrorException exp)
                    {
                        if (base.OnDisplayMessageWindow(new DisplayMessageWindowEventArgs
                        {
                            Message = $"Erro verificando as informações do estoque.\r\nAs informações fiscais referentes ao estoque ficarão erradas.\r\nDeseja tentar novamente?\r\n\r\n{exp.GetCompleteExceptionMessage()}",
                            Buttons = MessageWindowButton.YesNo
                        }).Result == MessageWindowReturn.Yes)
                        {
                            continue;
                        }
                    }
                    /********************************************/
                    break;
                }
            }
            /**************************************************/

            /********************************************
             * APLICA DESCONTOS SE GERADOS PELA TABPRECO
             *******************************************/

            /*# 023577 - Remarcacao Reshop - INICIO*/
            if (this.LxTipoAtendimento != LxTipoAtendimentoEnum.Devolucao
                && atItem.DescontoItemRemarcacaoReshop > 0)
            {
                // Discounts are applied only outside returns. A positive Reshop discount is
                // applied with its campaign id and name, and in that branch the third argument is
                // always false. Otherwise a non-zero price-table discount is applied as its
                // absolute value, with its sign passed as the boolean, so -5 is applied as 5 with
                // true.
                SetItemDiscountValue(atItem, Math.Abs(atItem.DescontoItemRemarcacaoReshop ?? 0)
                    , atItem.DescontoItemRemarcacaoReshop < 0, discountReason
                    , LxOrigemDescontoEnum.RemarcacaoReshop, null, idPed, atItem.IdCampanhaRemarcacaoReshop.ToString()
                    , atItem.NomeCampanhaRemarcacaoReshop);
            }

            /*# 023577 - Remarcacao Reshop - FIM*/
            else if (this.LxTipoAtendimento != LxTipoAtendimentoEnum.Devolucao
                && atItem.DescontoItemTabPreco != null
                && atItem.DescontoItemTabPreco != 0)
                this.SetItemDiscountValue(atItem, Math.Abs(atItem.DescontoItemTabPreco ?? 0)
                    , atItem.DescontoItemTabPreco < 0, discountReason
                    , LxOrigemDescontoEnum.DiscountTabPrice, null, idPed);

            /********************************************/
            DisplayMessageWindowEventArgs eventArgs = new DisplayMessageWindowEventArgs();

            // The status line sums up the item as the prices now stand, after the discount step.
            eventArgs.BottomMessage = $"Código de barra: {atItem.CodigoBarra} - IdSku: {atItem.IdSku}\nPreço: {atItem.PrecoBrutoItem:C} - Desconto: {atItem.DescontoItem:C} = Líquido: {atItem.PrecoLiquidoItem:C} x Quantidade: {atItem.QtdeItem} = Total {atItem.ValorItem:C}.";

            base.OnDisplayStatusWindow(eventArgs);
            /********************************************
             *  TRANSFERE INFORMAÇÕES FISCAIS PARA O ECF  *
             *******************************************/
            if (this.UseFiscalPrinter && contaItem && !this.IndicaDevolucao)
            {
                // The printer receives the item's fiscal code and description when they are set,
                // and the SKU code and description otherwise.
                var skuCode = atItem.CodItemFiscal.IsNullOrEmpty() ? atItem.CodSku : atItem.CodItemFiscal;
                var skuDescription = atItem.DescItemFiscal.IsNullOrEmpty() ? atItem.DescSku : atItem.DescItemFiscal;

                // In states that adhere to the ICMS agreement, the GTIN barcode flagged
                // IndicaGtinFiscal replaces the code when one exists. The description becomes
                // "#CEST#classification#description", for example "#2803800#61091000#CAMISETA".
                if (ECF.FiscalFile.Default.UfAderenteConvIcms2516)
                {
                    var skuCodigoBarraGtin = atItem.CatSkuRef.CatSkuCodigoBarraList.Where(it => it.IndicaGtinFiscal).FirstOrDefault();
                    skuCode = skuCodigoBarraGtin != null ? skuCodigoBarraGtin.CodigoBarra : atItem.CodItemFiscal.IsNullOrEmpty() ? atItem.CodSku : atItem.CodItemFiscal;
                    skuDescription = $"#{atItem.CodCest}#{atItem.CodClassifFiscal}#{atItem.DescSku}";
                }

                base.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs() { BottomMessage = $"Registrando o item {skuCode} no ECF: {atItem.QtdeItem} x {atItem.PrecoLiquidoItem:C}.", WriteLog = false });

                atendimentoImposto = atItem.LjvAtendimentoImpostoList
                    .FirstOrDefault(it => it.IdImposto.InList(Parameter.GetParameter<short>("ID_IMPOSTO_ICMS"), Parameter.GetParameter<short>("ID_IMPOSTO_ISS")));

                bool resultSale;
                // Sku items are registered as products and ServiceTax items as services. The
                // discount goes to the printer only for printers without a print buffer; otherwise
                // 0 is sent.
                if (itemType == LxTipoItemEnum.Sku)
                {
                    resultSale = this.FiscalPrinter.RegisterProduct(
                        skuCode,
                        skuDescription,
                        atItem.SimboloUnidade,
                        atendimentoImposto.TaxaImpostoAuxiliar ?? 0,
                        atItem.QtdeItem, atItem.PrecoBrutoItem ?? 0,
                        Parameter.GetParameter<bool>("TEF_SEM_BUFFER_IMPRESSAO") ? (atItem.DescontoItem ?? 0) : 0);
                }
                else
                {
                    resultSale = this.FiscalPrinter.RegisterService(
                        skuCode,
                        skuDescription,
                        atItem.SimboloUnidade,
                        atendimentoImposto.TaxaImpostoAuxiliar ?? 0,
                        atItem.QtdeItem, atItem.PrecoBrutoItem ?? 0,
                        Parameter.GetParameter<bool>("TEF_SEM_BUFFER_IMPRESSAO") ? (atItem.DescontoItem ?? 0) : 0);
                }
                skuCode = string.Empty;
                skuDescription = string.Empty;

                // When the printer rejects the item, it is deleted, removed from the list, the
                // totals are recalculated and the sale is saved again. The sale is left without
                // the item, although the steps before it were already carried out.
                if (!resultSale)
                {
                    atItem.Delete(false);
                    LjvAtendimentoItemList.Remove(atItem);

                    CalculateTotals(false);

                    this.Save();

                    return null;
                }

                base.OnDisplayStatusWindow(new DisplayMessageWindowEventArgs() { BottomMessage = "Atualizando informações fiscais." });

                // The printer's fiscal title becomes the tax's legend and is saved on that tax row
                // alone. SaleState.LancandoItens is then saved.
                atendimentoImposto.LegendaFiscal = this.FiscalPrinter.LastFiscalTitle;
                atendimentoImposto.SaveSingle();

                this.SaveState(SaleState.LancandoItens, false, false, null, null, null, null, null, this.TipoOperacaoGift, null, this.IndicaVendaForaEstabelecimento);
                try
                {
                    // Failures while updating the stored grand total, and while verifying values
                    // below, are swallowed, so registration counts as done once the printer
                    // accepted the item.
                    ECF.FiscalFile.Default.UpdateData(this.FiscalPrinter.GrandTotal);
                }
                catch { }
                /********************************************
                 * VERIFICA SE OS VALORES DO ECF ESTÃO OK 
                 * APENAS PARA ECFs QUE NÃO BUFFER, POIS NA NFC-e SC E SAT SEMPRE DÃO PROBLEMAS
                 *******************************************/
                if (Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<bool>("TEF_SEM_BUFFER_IMPRESSAO"))
                {
                    try
                    {
                        this.FiscalPrinter.VerifyFiscalValues();
                    }
                    catch (ECF.InvalidGrandTotalException)
                    {
                        var lastDateTime = this.FiscalPrinter.LastFiscalDate;
                        var currentCounter = this.FiscalPrinter.ZReportCounter;
                        var currentRestart = this.FiscalPrinter.RestartCounter;

                        try
                        {
                            ECF.FiscalFile.Default.UpdateData(this.FiscalPrinter.GrandTotal);
                        }
                        catch { }
                    }
                    catch { }
                }
                // The item is already in the list, so its own current SeqItemEcf takes part in the
                // maximum. If the other items have 1 and 2, the new item receives 3.
                var seqItem = this.LjvAtendimentoItemList.Count > 0 ? this.LjvAtendimentoItemList.Max(it => it.SeqItemEcf) : 0;
                atItem.SeqItemEcf = (short)(seqItem + 1);
                atendimentoImposto.LegendaFiscal = this.FiscalPrinter.LastFiscalTitle;
            }
            else this.SaveState(SaleState.LancandoItens, false, false, null, null, null, null, null, this.TipoOperacaoGift, null, this.IndicaVendaForaEstabelecimento);
            /********************************************/
            /********************************************
             * AJUSTA ESTOQUE DO ITEM TEMPORARIAMENTE
             *******************************************/
            if (!StockCheckedFromOfferingSelection)
            {
                // The stock reservation that was verified earlier is applied now, skipped again
                // when the offering selection already handled stock. For non-order items the sale
                // is saved once more afterwards.
                this.ManageProductStock(atItem.IdSku, itemQty, this.IndicaDevolucao);
            }
            /********************************************/
            if (!idPed)
                this.Save();
            /********************************************/
            var arg = new ItemAddedEventArgs
            {
                Item = atItem,
                LxTipoAtendimento = base.LxTipoAtendimento,
                LxStatusAtendimento = base.LxStatusAtendimento
            };

            // ItemAdded fires only after the item has been saved, registered and reserved, so
            // handlers see the final item.
            OnItemAdded(arg);
            /********************************************/
            base.OnDisplayStatusWindow(null);

            Debug.WriteLine(@"{0:HH:mm:ss.fffff} - LjvAtendimentoItem.AddItem - completed.", DateTime.Now);
         
            // Variável auxiliar
            var idAtendimento = base.IdAtendimento;
            // The id is copied into a local so the logging expression reads a plain value.
            Logging.LogExit("", false, new System.Linq.Expressions.Expression<Func<object>>[] {() => idAtendimento});
            // The final recalculation with true runs after the ItemAdded handlers, so changes they
            // make are included in the totals.
            CalculateTotals(true);
            return atItem;
        }
    }
}
