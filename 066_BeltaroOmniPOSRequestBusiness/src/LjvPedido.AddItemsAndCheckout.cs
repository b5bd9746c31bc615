/*
 * Adds items to a sales order and saves orders, and can generate a payment link for the order
 * before saving. AddItem records the order start time and delegates to AddItemNew, which loads the
 * SKU, checks product data and stock, prices the item, numbers it and saves the order. SaveRequest
 * rejects duplicate identifications, rebuilds the salesman links and optionally runs
 * ExecuteCheckout. It then saves and can print a barcode receipt. ExecuteCheckout validates the
 * seller and other data, then assembles the BeltaroPay checkout from the Get and Build helpers,
 * sends it and emails the resulting link.
 */
using LxTipoLogradouroEnum = Beltaro.Entities.Enums.TipoLogradouroEnum;
using BeltaroPay;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.FiscalPrinter;
using Beltaro.OmniPOS.Promotion.Business;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.ServiceClient.Customer;
using SQLite;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Beltaro.OmniPOS.Request.Business {
    public partial class LjvPedido : LjvPedidoModel, IDiscount {
        #region Métodos Públicos

        /// <summary>
        /// Adiciona um item a um pedido.
        /// </summary>
        /// <param name="itemType">Tipo do item a ser add ao pedido.</param>
        /// <param name="itemCode">Código do item.</param>
        /// <param name="itemQty">Quantidade da venda do item.</param>
        /// <param name="itemPrice">Novo preço do item (opcional).</param>
        /// <param name="itemDiscount">Valor de desconto aplicado (opcional).</param>
        /// <param name="itemIncrease">Valor de acréscimo aplicado (opcional).</param>
        /// <returns>True para o item ser adicionado, false caso não.</returns>
        public bool AddItem(LxTipoItemEnum itemType, string itemCode, decimal itemQty, decimal? itemPrice = null, decimal? itemDiscount = null, decimal? itemIncrease = null, int? idSkuKit = null, short? seqKit = null) {
            // The start time is taken only when the first item is added and the order does not
            // come from LJV_D. It is set before AddItemNew runs, so it stays set even if that add
            // fails.
            if (LjvPedidoItemList.Count() == 0 && LxPedidoOrigem != LxPedidoOrigemEnum.LJV_D) {
                HoraInicioPedido = DateTime.Now;
            }

            if (AddItemNew(itemType, itemCode, itemQty, itemPrice, itemDiscount, itemIncrease, idSkuKit, seqKit)) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Builds the tax code text for the product's ICMS rule: a letter chosen from the situation
        /// code, followed by the rate times 100 as four digits. For example, a rate of 18 with a
        /// code outside the listed ones gives "T1800", and code "40" with rate 0 gives "I0000".
        /// Returns an empty string when the product has no matching rule.
        /// </summary>
        public static string GetDavSituacaoTribAliquota(CatVwSku product) {
            string situacaoTribAliquota = "";

            // Searches every fiscal rule's tax entries for the first one whose rule type matches
            // its parent rule and whose tax id equals the ID_IMPOSTO_ICMS parameter.
            var icmsTaxRule = product.CatRegraFiscalList.SelectMany(it => it.CatRegraFiscalImpostoList.Where(at => at.LxTipoRegra == it.LxTipoRegra && at.IdImposto == Parameter.GetParameter<int>("ID_IMPOSTO_ICMS"))).FirstOrDefault();
            if (icmsTaxRule != null) {
                // A null rate becomes -999, which falls below the -2 threshold and yields "ERRO"
                // with no digits appended.
                decimal taxAmount = icmsTaxRule.AliquotaImposto ?? -999;

                if (taxAmount < -2) situacaoTribAliquota = "ERRO";
                else if (icmsTaxRule.CodSituacaoTributaria == "40") situacaoTribAliquota = "I";
                else if (icmsTaxRule.CodSituacaoTributaria.InList(new string[] { "10","30","60","70","201","202","203","500" })) situacaoTribAliquota = "F";
                else if (icmsTaxRule.CodSituacaoTributaria == "41") situacaoTribAliquota = "N";
                else situacaoTribAliquota = "T";

                // The digits are appended only when the rate is valid, so an "ERRO" result never
                // carries a rate.
                if (taxAmount >= -2) situacaoTribAliquota += (taxAmount * 100).ToString("0000");
            }

            return situacaoTribAliquota;
        }

        /// <summary>
        /// Adiciona um item a um pedido.
        /// </summary>
        /// <param name="itemType">Tipo do item a ser add ao pedido.</param>
        /// <param name="itemCode">Código do item.</param>
        /// <param name="itemQty">Quantidade da venda do item.</param>
        /// <param name="itemPrice">Novo preço do item (opcional).</param>
        /// <param name="itemDiscount">Valor de desconto aplicado (opcional).</param>
        /// <param name="itemIncrease">Valor de acréscimo aplicado (opcional).</param>
        /// <returns>True para o item ser adicionado, false caso não.</returns>
        public bool AddItemNew(LxTipoItemEnum itemType, string itemCode, decimal itemQty, decimal? itemPrice = null, decimal? itemDiscount = null, decimal? itemIncrease = null, int? idSkuKit = null, short? seqKit = null) {
            // The AddItemBefore customization hook runs first and can veto the add before anything
            // is looked up.
            if (!ExecuteCustomization(this, nameof(Custom.LjvPedidoCtmBase.AddItemBefore))) return false;

            // Items are only accepted while a sale is in progress and no OMS flow is running.
            // Otherwise the method returns false without any message.
            if (IsSaleInProgress() && !IsOmsInProgress()) {
                OnDisplayStatusWindow(new DisplayMessageWindowEventArgs { Message = "Adicionando Item", BottomMessage = "Verificando detalhes do produto." });
                var product = CatVwSku.GetProduct(itemCode, IdTabPreco);

                // Kit SKUs are handed to AddKit, and the result is true whenever AddKit returns an
                // object. The single-item path below is skipped for them.
                if (product != null && product.LxEmbalagem == (int)CatVwSku.LxEmbalagemEnum.KIT) {
                    return AddKit(product, itemQty, itemPrice) != null;
                } else {
                    OnDisplayStatusWindow(new DisplayMessageWindowEventArgs { BottomMessage = "Salvando item." });
                    // A LjvAtendimento bound to the current sale operation runs the product checks
                    // and stock handling. Its messages are forwarded through this order's
                    // handlers, and it is disposed before the item is built.
                    using (var ljvAtendimento = new LjvAtendimento { IdOperacaoVenda = IdOperacaoVenda }) {
                        ljvAtendimento.DisplayMessageWindow += ljvAtendimento_DisplayMessageWindow;
                        ljvAtendimento.DisplayStatusWindow += ljvAtendimento_DisplayStatusWindow;

                        // Either check can refuse the item. The stock step runs only after the
                        // product data has passed.
                        if (!ljvAtendimento.CheckProductData(product)) return false;
                        if (!ljvAtendimento.ManageProductStock(product.IdSku, itemQty)) return false;
                    }

                    string itemBarCode;
                    // The SKU's first registered barcode is stored when one exists. Otherwise the
                    // typed code is kept as the barcode.
                    if (product.CatSkuCodigoBarraList != null && product.CatSkuCodigoBarraList.Count() > 0) {
                        itemBarCode = product.CatSkuCodigoBarraList.FirstOrDefault().CodigoBarra;
                    } else {
                        itemBarCode = itemCode;
                    }

                    var ljvPedidoItem = new LjvPedidoItem {
                        DescontoItem = 0,
                        IdSku = product.IdSku,
                        CodBarra = itemBarCode,
                        IdStkDeposito = IdStkDepositoPadrao,
                        Liquido = itemPrice ?? product.Preco.Value
                    };
                    // The discount comes from an explicit discount, then an explicit increase,
                    // then the catalog difference PrecoOriginal minus Preco. For example, with
                    // original 100, price 90 and no arguments: Liquido 90, discount 10, gross 100.
                    // With itemPrice 80 and itemDiscount 5: Liquido 80, discount 5, gross 85.
                    ljvPedidoItem.DescontoItem = itemDiscount ?? itemIncrease ?? (product.PrecoOriginal - product.Preco);
                    ljvPedidoItem.PrecoBrutoItem = itemPrice != null ? ljvPedidoItem.Liquido + ljvPedidoItem.DescontoItem : product.PrecoOriginal;
                    // The line value uses the net price, so 80 with a quantity of 2 gives 160.
                    ljvPedidoItem.ValorItem = ljvPedidoItem.Liquido * itemQty;
                    // The quantity to deliver is truncated to an integer, so 1.5 gives 1, while
                    // QtdeLiquidaItem keeps 1.5.
                    ljvPedidoItem.QtdeEntregarItem = (int)itemQty;
                    ljvPedidoItem.QtdeLiquidaItem = itemQty;
                    ljvPedidoItem.IdSkuPreco = product.IdSkuPreco;
                    ljvPedidoItem.LxTipoAtendimento = LxTipoAtendimentoEnum.Venda;
                    ljvPedidoItem.LxTipoItem = itemType;
                    ljvPedidoItem.DavSituacaoTribAliquota = GetDavSituacaoTribAliquota(product);

                    // Shows the product description and its net price, formatted as pt-BR
                    // currency, on the customer display.
                    DisplayPOS.ShowMessage(product.DescSku, ljvPedidoItem.Liquido.ToString("C", System.Globalization.CultureInfo.GetCultureInfo("pt-BR")));

                    // The first item saved on an open order gives it a new IdPedido and moves it
                    // to EM_ATENDIMENTO. Later items keep that id.
                    if (LxStatusPedido == (byte)LxStatusPedidoEnum.EM_ABERTO) {
                        IdPedido = Guid.NewGuid();
                        LxStatusPedido = (byte)LxStatusPedidoEnum.EM_ATENDIMENTO;
                    }

                    // Sequence numbers continue from the highest existing one, so gaps are not
                    // reused. For example, existing 1, 2 and 5 give 6.
                    ljvPedidoItem.SeqItem = (short)(LjvPedidoItemList.Count == 0 ? 1 : LjvPedidoItemList.Max(it => it.SeqItem) + 1);
                    LjvPedidoItemList.Add(ljvPedidoItem);
                    // Totals are recalculated right after the item joins the list, so the save
                    // below already includes it.
                    CalculateTotals();

                    CheckCurrentCustomer();
                    // The current salesman is linked to the new item after the customer check.
                    AddSalesman(CurrentSalesman.IdVendedor, ljvPedidoItem);

                    // Kit component data is set before Save, so it is persisted with the item.
                    if (idSkuKit != null) {
                        ljvPedidoItem.IdSkuSolicitado = idSkuKit;
                        ljvPedidoItem.SeqKit = seqKit;
                    }

                    // When the save fails the status window is closed and the method returns
                    // false.
                    if (!Save()) {
                        OnDisplayStatusWindow(null);
                        return false;
                    }
                    // A DAV insert log is written only when the referenced order is of type LJV_D
                    // and has a real end date, meaning neither empty nor DateTime.MinValue.
                    if (ljvPedidoItem.LjvPedidoRef != null) {
                        if (ljvPedidoItem.LjvPedidoRef.LxTipoPedido == (byte)LxPedidoOrigemEnum.LJV_D
                            && !ObjectExtension.IsNullOrEmpty(DataHoraFimPedido)
                            && DataHoraFimPedido != DateTime.MinValue) {
                            SaveRequestLogDav(ljvPedidoItem, LxTipoAlteracaoEnum.INSERT);
                        }
                    }

                    OnDisplayStatusWindow(null);
                    return true;
                }
            } else {
                return false;
            }
        }

        /// <summary>
        /// Salva um pedido.
        /// </summary>
        /// <param name="justClear">Usado para limpar o pedido fora o atendimento antes de salvar.</param>
        /// <returns>True para o pedido ser salvo, falso caso não.</returns>
        public bool SaveRequest(bool justClear = false, bool isService = false, bool serverRequest = false, LxStatusPedidoEnum status = LxStatusPedidoEnum.FINALIZADO, bool executeLinkPgto = false) {
            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs { Message = "Salvando pré-atendimento." });

            // Looks for another order from today, not cancelled, with the same identification. It
            // blocks the save only if that other order has both an identification and a number.
            var orderAux = ModelBase<LjvPedidoModel>.Query<LjvPedido>(it => it.IdPedido != IdPedido && it.IdentificacaoPedido == IdentificacaoPedido && it.DataPedido == DateTime.Today && it.LxStatusPedido != (byte)LxStatusPedidoEnum.CANCELADO).FirstOrDefault();
            if ((orderAux != null) && (!string.IsNullOrWhiteSpace(orderAux.IdentificacaoPedido) && !string.IsNullOrWhiteSpace(orderAux.NumeroPedido))) {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = string.Format("A identificação \"{0}\" já foi utilizada.", IdentificacaoPedido) });
                return false;
            }

            // The promotion alert for pre-sales can stop the save. The justClear flag is passed
            // through to it.
            if (!AlertPromotionInPreSale(justClear)) return false;

            // The status text names an e-commerce order for WEB_L, a wish list for WEB_W, and a
            // pre-sale for any other type.
            var messageArgs = new DisplayMessageWindowEventArgs {
                Message = string.Format("Salvando {0}.", LxTipoPedido == (byte)LxPedidoOrigemEnum.WEB_L ? "o \"pedido e-commerce\"" : LxTipoPedido == (byte)LxPedidoOrigemEnum.WEB_W ? "a \"lista de desejos\"" : "o \"pré-atendimento\"")
            };
            OnDisplayStatusWindow(messageArgs);

            // The current salesman is added only when the order has none yet and the salesman id
            // is zero or more.
            if (CurrentSalesman != null && CurrentSalesman.IdVendedor >= 0 && LjvPedidoVendedorList.Count == 0) {
                LjvPedidoVendedorList.Add(new LjvPedidoVendedor { IdVendedor = CurrentSalesman.IdVendedor });
            }

            // The status is assigned before the checkout and save steps. If one of them fails, the
            // in-memory order keeps the new status.
            LxStatusPedido = (byte)status;

            var pedido = ModelBase<LjvPedidoModel>.Query<LjvPedido>(it => it.IdPedido == IdPedido)
                          .FirstOrDefault();

            // When the order already exists in storage, its salesman links are rebuilt. The
            // in-memory item links are cleared, and the stored item-salesman and order-salesman
            // rows are deleted. The matching in-memory objects are flagged ObjectModified.
            if (pedido != null) {
                foreach (var vendedor in this.LjvPedidoVendedorList) {
                    // The list is copied into a new ObservableCollection so that removing entries
                    // does not change the collection being enumerated.
                    foreach (var item in new ObservableCollection<LjvPedidoItemVendedor>(vendedor.LjvPedidoItemVendedorList)) {
                        vendedor.LjvPedidoItemVendedorList.Remove(item);
                    }
                }

                // Each stored item-salesman row is deleted, and both the in-memory link and its
                // item are flagged as modified. The lookup matches on order id, item id and
                // salesman link id.
                foreach (var item in pedido.LjvPedidoItemList)
                {
                    foreach (var vendedor in item.LjvPedidoItemVendedorList)
                    {
                        vendedor.DeleteSingle();
                        this.LjvPedidoItemList.Where(it => it.IdPedido == item.IdPedido && it.IdPedidoItem == item.IdPedidoItem)
                                                                               .FirstOrDefault().LjvPedidoItemVendedorList.Where(it => it.IdPedidoItem == item.IdPedidoItem && it.IdPedidoVendedor == vendedor.IdPedidoVendedor)
                                                                               .FirstOrDefault().ObjectModified = true;

                        this.LjvPedidoItemList.Where(it => it.IdPedido == item.IdPedido && it.IdPedidoItem == item.IdPedidoItem)
                                              .FirstOrDefault().ObjectModified = true;
                    } 
                }
                // Stored order-salesman rows are deleted the same way, and their in-memory
                // counterparts are flagged as modified.
                foreach (var item in pedido.LjvPedidoVendedorList) {
                    item.DeleteSingle();
                    this.LjvPedidoVendedorList.Where(it => it.IdPedido == item.IdPedido && it.IdPedidoVendedor == item.IdPedidoVendedor).FirstOrDefault().ObjectModified = true;
                }
            } 

            // The payment link runs before Save when requested, so a failed checkout stops the
            // order from being saved.
            if (executeLinkPgto && !ExecuteCheckout()) {
                return false;
            }

            // serverRequest is passed through to Save.
            if (!Save(serverRequest)) return false;

            // Prints a management report containing the order number as a barcode prefixed with
            // "PV". The report title comes from DESC_GERENCIAL_COMPROVANTE, or "COMPROVANTE" when
            // that parameter is blank. A false return here means the order is already saved but
            // printing stopped.
            if (Parameter.GetParameter<bool>("IMPRIME_COD_PRE_VENDA") && this.UseFiscalPrinter) {
                if (!FiscalPrinter.OpenManagementReport(!string.IsNullOrWhiteSpace(Parameter.GetParameter<string>("DESC_GERENCIAL_COMPROVANTE")) ? Parameter.GetParameter<string>("DESC_GERENCIAL_COMPROVANTE") : "COMPROVANTE")) return false;
                if (!FiscalPrinter.PrintManagementReport($"<barcode>PV{NumeroPedido.TrimEnd()}</barcode>")) return false;
                if (!FiscalPrinter.CloseManagementReport()) return false;
            }

            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs());
            return true;
        }

        /// <summary>
        /// Creates the payment link for the order and emails it to the customer. It returns false
        /// at the first failing step, after showing a message.
        /// </summary>
        private bool ExecuteCheckout() {

            LinkPgto linkPayment = GetLinkPgto();
            // A link generated earlier is disabled before a new one is created. A disable error,
            // meaning a code other than "00" with a message, is only logged and the flow
            // continues.
            if (AlreadyGeneratedLink()) {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs {
                    Message = $"Este pré-atendimento já tem um Link de Pagamento gerado.\r\nO mesmo será inativado e um novo Link de Pagamento será enviado.",
                    Image = MessageWindowImage.Information,
                    Buttons = MessageWindowButton.Ok
                });
                OnDisplayStatusWindow(new DisplayMessageWindowEventArgs { Message = "Realizando a inativação do Link de Pagamento. Aguarde..." });
                var returnDisable = linkPayment.DesabilitarURL(MerchantOrderId);
                OnDisplayStatusWindow(null);

                if (returnDisable != null && returnDisable.returnCode != "00" && !string.IsNullOrEmpty(returnDisable.message))
                    Logging.Write(Logging.Event.Error, $"Link de Pagamento retornou o seguinte erro:\r\n{returnDisable.message}\r\nPedido: {MerchantOrderId}");
            }

            // Customer, address and seller are validated in that order, and the first failure ends
            // the checkout. They run before the Get helpers, which read CurrentCustomer and
            // CurrentSalesman directly.
            if (!ValidateCustomer()) { return false; }
            if (!ValidateAddress()) { return false; }
            if (!ValidateSeller()) { return false; }

            var checkout = new BeltaroPay.Model.Checkout();
            checkout.customer = GetCustomer();
            checkout.address = GetAddress();
            checkout.credit = GetCredit();
            checkout.debit = GetDebit();
            checkout.order = GetOrder();
            checkout.seller = GetSeller();
            // The notification, payment, return and cart URLs come directly from parameters.
            checkout.urlNotification = Parameter.GetParameter<string>("LINXPAY_URL_NOTIFICATION");
            checkout.urlPaymentTimer = Parameter.GetParameter<string>("LINXPAY_URL_PAYMENT");
            checkout.urlReturn = Parameter.GetParameter<string>("LINXPAY_URL_RETURN");
            checkout.urlShoppingCart = Parameter.GetParameter<string>("LINXPAY_URL_SHOPPING");

            linkPayment.pedido = checkout;
            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs { Message = $"Realizando o checkout do pagamento. Aguarde...." });
            // The request is logged as JSON before the call and the response after it, so both
            // appear in the log whatever the outcome.
            Logging.Write(Logging.Event.Information, $"Iniciando chamada para o componente do Link de pagamento com o seguinte parâmetro:\r\n{linkPayment.pedido.AsJson()}");
            BeltaroPay.Model.ReturnCheckOut resultCheckout = linkPayment.Checkout();
            Logging.Write(Logging.Event.Information, $"Retorno da chamada do componente do Link de pagamento com o seguinte resultado:\r\n{resultCheckout.AsJson()}");
            OnDisplayStatusWindow(null);
            // A null response is reported as an unexpected error that points to the log entry for
            // this method.
            if (resultCheckout == null) {
                string mensagemErroCheckout = $"O Link de Pagamento retornou um erro inexperado.\r\n" +
                    $"Entre em contato com o suporte informando o seguinte procedimento:\r\n\r\n" +
                    $"Analisar log {nameof(ExecuteCheckout)}";

                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs {
                    Message = mensagemErroCheckout,
                    Image = MessageWindowImage.Stop,
                    Buttons = MessageWindowButton.Ok
                });

                return false;
            } else if ((resultCheckout.errors.Count > 0 || resultCheckout.requestId == null || resultCheckout.accessUrl == null)) {
                string messagens = "O Link de Pagamento não retornou uma resposta desejada:\r\n";
                foreach (var e in resultCheckout.errors) {
                    messagens += $"{e.returnCode} - {e.message}\r\n";
                }

                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs {
                    Message = messagens,
                    Image = MessageWindowImage.Stop,
                    Buttons = MessageWindowButton.Ok
                });

                Logging.Write(Logging.Event.Error, $"Retorno do Checkout: {resultCheckout.AsJson()}");

                return false;
            }
            // The response JSON is stored before the email is sent, so it stays recorded even if
            // sending fails.
            ResponseCheckout = resultCheckout.AsJson();

            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs { Message = "Enviando o Link de Pagamento ao cliente. Aguarde...." });

            string linkSended = string.Empty;
            // The email step returns the sent link through linkSended, and that link is logged
            // when sending fails.
            if (!ExecuteEnviarEmail(linkPayment, this, out linkSended)) {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs {
                    Message = $"O PDV não conseguiu enviar o e-mail ao cliente.\r\nPor favor, verifique os parâmetros do Link de Pagamento:\r\nPalavra chave no log: Erro de envio do email", Image = MessageWindowImage.Information, Buttons = MessageWindowButton.Ok
                });
                Logging.Write(Logging.Event.Error, $"Erro de envio do email - Link de Pagamento: {linkSended}");
                OnDisplayStatusWindow(null);

                return false;
            }

            OnDisplayStatusWindow(null);

            return true;
        }

        /// <summary>
        /// Credit uses the accepted brands and an installment list sized by LINXPAY_PARCELA_PGTO,
        /// which defaults to 1.
        /// </summary>
        private BeltaroPay.Model.Credit GetCredit() {
            return new BeltaroPay.Model.Credit {
                acceptedBrand = GetBrand(),
                installments = BuildInstallment(Parameter.GetParameter<int>("LINXPAY_PARCELA_PGTO", 1, true))
            };
        }

        /// <summary>
        /// Debit uses its own brand list and the installment count from
        /// LINXPAY_PARCELA_DEBITO_PGTO, which defaults to 1.
        /// </summary>
        private BeltaroPay.Model.Debit GetDebit() {
            return new BeltaroPay.Model.Debit {
                acceptedBrand = GetBrandsOfDebit(),
                installments = BuildInstallment(Parameter.GetParameter<int>("LINXPAY_PARCELA_DEBITO_PGTO", 1, true))
            };
        }

        /// <summary>
        /// The seller's creation date is the salesman's activation date, or today when it is
        /// missing, formatted as yyyy-MM-dd.
        /// </summary>
        private BeltaroPay.Model.Seller GetSeller() {
            return new BeltaroPay.Model.Seller {
                createdAt = CurrentSalesman.DataAtivacao != null ? CurrentSalesman.DataAtivacao.Value.ToString("yyyy-MM-dd") : DateTime.Now.ToString("yyyy-MM-dd"),
                idSeller = CurrentSalesman.IdVendedor.ToString(),
                name = CurrentSalesman.NomeVendedor
            };
        }

        /// <summary>
        /// Brands come from a semicolon-separated parameter, with a built-in default list used when
        /// the parameter supplies none.
        /// </summary>
        private List<string> GetBrand() {
            string _default = "AMX;AVI;BNC;CAB;CDZ;CUP;DCI;ELO;HIP;JCB;MCI;SIC;SOR;VIS";
            return Parameter.GetParameter<string>("LINXPAY_BRANDS", _default, true).Split(';').ToList<string>();
        }

        /// <summary>
        /// Debit brands are read the same way from their own parameter, with a single-code default.
        /// </summary>
        private List<string> GetBrandsOfDebit() {
            string _default = "ELO";
            return Parameter.GetParameter<string>("LINXPAY_BRANDS_DEBIT", _default, true).Split(';').ToList<string>();
        }

        /// <summary>
        /// Builds the same list as BuildInstallment, using the count from LINXPAY_PARCELA_PGTO.
        /// </summary>
        private List<BeltaroPay.Model.Installments> GetInstallments() {
            int plots = Parameter.GetParameter<int>("LINXPAY_PARCELA_PGTO", 1, true);
            List<BeltaroPay.Model.Installments> result = new List<BeltaroPay.Model.Installments>();
            decimal total = this.ValorTotalLiquido.Value + ShippingAmountLinkPgto.GetValueOrDefault();
            for (int i = 1; i <= plots; i++) {
                result.Add(new BeltaroPay.Model.Installments { installment = i, amount = total / i, withInterest = false });
            }
            return result;
        }

        /// <summary>
        /// Each entry is the amount per installment when the total is split into i parts. The total
        /// is ValorTotalLiquido plus shipping. For example, a total of 300 with 3 installments
        /// gives 300, 150 and 100, all without interest. A count below 1 gives an empty list.
        /// </summary>
        private List<BeltaroPay.Model.Installments> BuildInstallment(int plots) {
            List<BeltaroPay.Model.Installments> result = new List<BeltaroPay.Model.Installments>();
            decimal total = this.ValorTotalLiquido.Value + ShippingAmountLinkPgto.GetValueOrDefault();
            for (int i = 1; i <= plots; i++) {
                result.Add(new BeltaroPay.Model.Installments { installment = i, amount = total / i, withInterest = false });
            }
            return result;
        }

        /// <summary>
        /// Builds the order sent to BeltaroPay. totalAmount uses ValorTotal plus shipping, while
        /// the installments use ValorTotalLiquido plus shipping.
        /// </summary>
        private BeltaroPay.Model.Order GetOrder() {
            var _order = new BeltaroPay.Model.Order();
            _order.merchantOrderId = GenerateMerchantOrderId();
            _order.totalAmount = this.ValorTotal.Value + ShippingAmountLinkPgto.GetValueOrDefault();
            _order.shippingAmount = ShippingAmountLinkPgto.GetValueOrDefault();
            _order.taxAmount = decimal.Zero;

            decimal discountAmount = 0;
            _order.purchasedAt = DataPedido.ToString("yyyy-MM-dd");
            // Cancelled items are left out of both the item list and the summed discount.
            foreach (var item in LjvPedidoItemList.Where(it => !it.ItemCancelado)) {
                var _product = CatSku.Query<CatSku>(it => it.IdSku == item.IdSku).FirstOrDefault();
                string productName = string.Empty;
                string productCode = string.Empty;

                // When the SKU is not found, the code and description are sent as empty strings.
                // Otherwise both are cut to 100 characters.
                if (_product != null) {
                    productName = _product.DescSku.Length > 100 ? _product.DescSku.Substring(0, 100) : _product.DescSku;
                    productCode = _product.CodSku.Length > 100 ? _product.CodSku.Substring(0, 100) : _product.CodSku;
                }

                _order.itemsOrder.Add(new BeltaroPay.Model.itemsOrder {
                    code = productCode,
                    description = productName,
                    quantity = item.QtdeItem,
                    unitAmount = item.PrecoBrutoItem.Value,
                    subTotal = item.ValorItem.Value,
                    discontAmount = item.DescontoItem.Value,
                    category = Parameter.GetParameter<string>("LINXPAY_CATEGORY", "201", true).Length > 4 ?
                                          Parameter.GetParameter<string>("LINXPAY_CATEGORY", "201", true).Substring(0, 4) : Parameter.GetParameter<string>("LINXPAY_CATEGORY", "201", true),
                    sku = productCode,
                    createdAt = DateTime.Now.ToString("yyyy-MM-dd")
                });

                discountAmount += item.DescontoItem.Value;
            }

            _order.discontAmount = discountAmount;

            return _order;
        }

        /// <summary>
        /// Builds the single customer address, used for both purposes ("both"). The fields are cut
        /// to the lengths the request accepts: 150 for the address line, 20 for the complement and
        /// 100 for the city.
        /// </summary>
        private List<BeltaroPay.Model.Address> GetAddress() {
            var listAddresses = new List<BeltaroPay.Model.Address>();
            var address = new BeltaroPay.Model.Address();
            address.type = "both";
            // A hyphen is inserted before the last three digits of the postal code, so "01310100"
            // becomes "01310-100". The code must have at least three characters.
            address.zipCode = CurrentCustomer.Cep.Insert(CurrentCustomer.Cep.Length - 3, "-");
            // The street type is written as its enum name, or left empty when the customer has
            // none. It is then joined with the street, number and district.
            var publicPlace = CurrentCustomer.LxTipoLogradouro != null ? Enum.GetName(typeof(LxTipoLogradouroEnum), CurrentCustomer.LxTipoLogradouro) : string.Empty;
            var logradouro = publicPlace + ' ' + CurrentCustomer.Logradouro + ", " + CurrentCustomer.Numero + ", " + CurrentCustomer.Bairro;
            address.address = logradouro.Length > 150 ? logradouro.Substring(0, 150) : logradouro;
            var complemento = CurrentCustomer.Complemento;
            address.complement = complemento != null && complemento.Length > 20 ? complemento.Substring(0, 20) : complemento;
            // The country is sent as the code Domain.GetSiglaPais returns for the customer's
            // country description.
            address.country = Domain.GetSiglaPais(CurrentCustomer.DescPais);
            var cidade = CurrentCustomer.Cidade;
            address.city = cidade != null && cidade.Length > 100 ? cidade.Substring(0, 100) : cidade;
            address.state = CurrentCustomer.DescUf;
            listAddresses.Add(address);
            return listAddresses;
        }

        /// <summary>
        /// Checks the salesman in order: selected, with a nonzero id, and with a name. The first
        /// problem shows its own message and returns false.
        /// </summary>
        private bool ValidateSeller() {
            if (CurrentSalesman == null) {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs {
                    Message = "Para utilizar o Link de Pagamento é obrigatório selecionar um vendedor.",
                    Image = MessageWindowImage.Information,
                    Buttons = MessageWindowButton.Ok
                });
                return false;
            } else if (CurrentSalesman.IdVendedor == 0) {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs {
                    Message = "Para utilizar o Link de Pagamento é obrigatório regularizar o cadastro do vendedor.",
                    Image = MessageWindowImage.Information,
                    Buttons = MessageWindowButton.Ok
                });
                return false;
            } else if (string.IsNullOrEmpty(CurrentSalesman.NomeVendedor)) {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs {
                    Message = "Para utilizar o Link de Pagamento é obrigatório informar o vendedor.",
                    Image = MessageWindowImage.Information,
                    Buttons = MessageWindowButton.Ok
                });
                return false;
            }
            return true;
        }
        #endregion
    }
}
