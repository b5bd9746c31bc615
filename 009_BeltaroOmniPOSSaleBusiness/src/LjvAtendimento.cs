/*
 * Turns one or more pre-sale orders (LjvPedido) into the items, salesmen, customer data and
 * discounts of the current sale, then saves the sale. AddPreSale takes the order from its
 * argument, from the local database, or from the originating terminal through RequestClient. It
 * checks the order's status and, with a fiscal printer, its hashes, and marks the order as
 * closing. Order items are launched through AddItem in fiscal order, with a retry or a prompt when
 * AddItem returns null, and cancelled items are reversed through RemoveItem. The order's discount
 * rows are then applied through SetDiscountValue and SetItemDiscountValue, which find launched
 * items by the IdPedidoItem copied onto them, before Save runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Beltaro.OmniPOS.ClientTools;
using Beltaro.OmniPOS.Request.Business;
using Beltaro.OmniPOS.Catalog.Business;
using Beltaro.OmniPOS.CashManagement.Business;
using Beltaro.OmniPOS.FiscalRegister.Business;
using Beltaro.OmniPOS.Invoice;
using Beltaro.OmniPOS.Promotion.Business;
using Beltaro.OmniPOS.ServiceClient;
using Beltaro.OmniPOS.ServiceClient.Customer;
using Beltaro.OmniPOS.Base.Business;
using System.Collections.ObjectModel;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography;
using System.Windows;
using Beltaro.OmniPOS.FiscalPrinter;
using System.Resources;
using Beltaro.OmniPOS.OnlinePayment;
using Beltaro.OmniPOS.Sale.Business;
using System.Runtime.InteropServices;
using System.Net.Sockets;

namespace Beltaro.OmniPOS.Sale.Business
{
    /// <summary>
    /// Implementa a o registro do atendimento de uma venda.
    /// </summary>
    public partial class LjvAtendimento : LjvAtendimentoModel, IDiscount
    {

        /// <summary>
        /// Added the pre-sale to current sale.
        /// </summary>
        /// <param name="requestId">Request ID.</param>
        /// <returns>Indicates if the pre-sale was added with succeed.</returns>
        private bool AddPreSale(Guid? requestId, LjvPedido ljvPedidoToSale, string numeroPedido = null, bool forCancel = false, CrmPfj crmPfj = null, bool pesquisaIdCrmPfj = true, bool geraItemValeOmni = false, bool indicaPedidoMisto = false)
        {
            #region Customization

            // The same dictionary instance goes to both the AddPreSaleBefore and the
            // AddPreSaleAfter hooks, so a hook can pass values from before to after.
            // geraItemValeOmni and indicaPedidoMisto are not put into it, so hooks cannot see
            // those two flags.
            Dictionary<string, object> parameters = new Dictionary<string, object>
                    {
                        { "requestId", requestId },
                        { "ljvPedidoToSale", ljvPedidoToSale },
                        { "numeroPedido", numeroPedido },
                        { "forCancel", forCancel },
                        { "crmPfj", crmPfj },
                        { "pesquisaIdCrmPfj", pesquisaIdCrmPfj },
                    };
            // A false result from the before hook ends the method at once with false. No message
            // is shown, and no order or sale state has been touched yet.
            if (!ExecuteCustomization(this, "AddPreSaleBefore", new object[] { parameters }))
            {
                return false;
            }

            #endregion

            #region Recupere o pre atendimento selecionado

            // An empty status event is raised first and the status text second. When numeroPedido
            // is null the text has no quoted number; for "123" it reads ...pré-atendimento "123".
            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs());
            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs
            {
                Message = string.Format("Recuperando o pré-atendimento{0}.", numeroPedido == null ? "" : " \"" + numeroPedido + "\"")
            });
            // Holds every order that the processing loop below turns into sale items. Local
            // lookups may add several orders; the other paths add exactly one.
            var requestsToProcess = new List<LjvPedido>();
            // Reused by the retry prompts further down, whose Return value decides whether AddItem
            // is tried again.
            var messageResult = new DisplayMessageWindowEventArgs();
            // An order passed in by the caller takes priority over every lookup. requestId is
            // overwritten with its IdPedido, because the later discount, item and order queries
            // all filter by requestId.
            if (ljvPedidoToSale != null)
            {
                requestsToProcess.Add(ljvPedidoToSale);
                requestId = ljvPedidoToSale.IdPedido;
            }
            else
            {
                // With RequestLocal set, the order is read from the local database. Otherwise it
                // is fetched from the terminal at IpTerminal.
                if (RequestLocal)
                {
                    var request = LjvPedido.Query<LjvPedido>(it => it.IdPedido == requestId);

                    // An empty query result ends the method with an error message. In that case
                    // nothing has been added to the sale.
                    if (request.Count() == 0)
                    {
                        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs
                        {
                            Message = "O pedido não foi encontrado no banco de dados.",
                            Image = MessageWindowImage.Error
                        });
                        return false;
                    }

                    foreach (var requestToProcess in request)
                    {
                        // Unless the call is for a cancellation, only orders whose LxStatusPedido
                        // is 2 or 9 may be recovered. Any other status stops the whole method,
                        // even if earlier rows were already accepted.
                        if (!forCancel && !((LjvPedidoModel)requestToProcess).LxStatusPedido.InList(new byte[] { 2, 9 }))
                        {
                            OnDisplayMessageWindow(new DisplayMessageWindowEventArgs
                            {
                                Message = "O status do pré-atendimento foi alterado e ele não poderá mais ser recuperado.",
                                Image = MessageWindowImage.Error
                            });
                            return false;
                        }
                        requestsToProcess.Add(requestToProcess);
                    }
                }
                else
                {
                    // Remote path: the order is requested from the terminal that created it. Its
                    // IP comes from IpTerminal.
                    OnDisplayStatusWindow(new DisplayMessageWindowEventArgs
                    {
                        Message = "Obtendo os dados do pedido no terminal de origem. Aguarde."
                    });

                    // Without a terminal address no RequestClient can be built, so the method
                    // fails here.
                    if (IpTerminal.IsNullOrEmpty())
                    {
                        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs
                        {
                            Message = "Endereço do terminal da origem do pré-atendimento não foi encontrado. Verifique.",
                            Image = MessageWindowImage.Error
                        });
                        return false;
                    }

                    using (RequestClient requestClient = new RequestClient(ipEndpoint: IpTerminal))
                    {
                        // A false Resultado means the service call failed. Its MensagemErro lines
                        // are joined with CRLF into the error message.
                        var requestResult = requestClient.GetLjvPedido(requestId.Value);
                        if (!requestResult.Resultado)
                        {
                            OnDisplayMessageWindow(new DisplayMessageWindowEventArgs
                            {
                                Message = string.Format("Erro recuperando o pedido.\r\n{0}", String.Join("\r\n", requestResult.MensagemErro)),
                                Image = MessageWindowImage.Error
                            });
                            return false;
                        }

                        // A successful call that returns no orders is reported separately from a
                        // transport or service error.
                        if (requestResult.LjvPedidoList.Count == 0)
                        {
                            OnDisplayMessageWindow(new DisplayMessageWindowEventArgs
                            {
                                Message = "O pedido não foi encontrado.",
                                Image = MessageWindowImage.Error
                            });
                            return false;
                        }

                        // Only the first returned order is used. The null check that follows
                        // covers a list holding a null entry.
                        var requestServiceModel = requestResult.LjvPedidoList.FirstOrDefault();

                        if (requestServiceModel == null)
                        {
                            OnDisplayMessageWindow(new DisplayMessageWindowEventArgs
                            {
                                Message = "Não foi possível obter todos os dados do pedido.",
                                Image = MessageWindowImage.Error
                            });
                            return false;
                        }

                        // Same status rule as the local path: unless forCancel, only status 2 or 9
                        // is accepted.
                        if (!forCancel && !requestServiceModel.LxStatusPedido.InList(new byte[] { 2, 9 }))
                        {
                            OnDisplayMessageWindow(new DisplayMessageWindowEventArgs
                            {
                                Message = "O status de pré-atendimento foi alterado e ele não poderá mais ser recuperado.",
                                Image = MessageWindowImage.Error
                            });
                            return false;
                        }

                        // The service model is copied into a new local LjvPedido, so the loop
                        // below works on the same type as on the local path.
                        var requestLocalModel = new LjvPedido();
                        requestLocalModel.CopyPropertiesFrom(requestServiceModel, true);

                        requestsToProcess.Add(requestLocalModel);

                        // Records which terminal the pre-sale came from. It uses this sale's
                        // IdPedidoRequest and NumeroPedidoRequest, not the requestId just fetched.
                        var preSaleControl = new LjvAtendimentoPedido
                        {
                            LjvAtendimentoRef = this,
                            IdPedido = IdPedidoRequest,
                            NumeroPedido = NumeroPedidoRequest,
                            TerminalOrigem = IpTerminal
                        };

                        LjvAtendimentoPedidoList.Add(preSaleControl);
                    }

                    // Passing null to the status event ends the "Aguarde" status for the remote
                    // fetch.
                    OnDisplayStatusWindow(null);
                }
            }

            #endregion

            #region Processa todos os pré atendimentos recuperados

            // Accumulates the order-level ValorDesconto of each processed order. It is applied as
            // a single sale discount near the end.
            decimal discountValue = 0;
            // The order's discount rows are loaded once, before items are launched. Rows with an
            // IdPedidoItem refer to one item; rows without one refer to the whole order.
            var pedidoDescontoModelList = LjvPedidoDescontoModel.Query<LjvPedidoDescontoModel>(f => f.IdPedido == requestId);

            // Split payment is off unless the MOB_HABILITA_SPLIT_PGTO parameter says otherwise.
            // The value is read from cache.
            bool aptoUtilizaPagSplit = Parameter.GetParameter<bool>("MOB_HABILITA_SPLIT_PGTO", defaultValue: false, inCache: true);

            // Item rows are read from the database by requestId, separately from each order's own
            // LjvPedidoItemList, to classify the order.
            var ljvPedidoItemList = LjvPedidoItemModel.Query<LjvPedidoItemModel>(f => f.IdPedido == requestId).ToList();

            // An order is mixed only if it has at least one non-cancelled non-stock item and at
            // least one non-cancelled stock item. For example, one stock item plus one cancelled
            // non-stock item is not mixed.
            bool isPedidoMisto = ljvPedidoItemList.Count(f => f.LxTipoItem == LxTipoItemEnum.ProdutoNaoEstoque && !f.ItemCancelado) > 0
                              && ljvPedidoItemList.Count(f => f.LxTipoItem == LxTipoItemEnum.ProdutoEstoque && !f.ItemCancelado) > 0;

            // Each order is checked, its extra items (freight, shipping, voucher) are added, its
            // status is set, and its items are launched. The loop body may return early on any
            // failure.
            foreach (var request in requestsToProcess)
            {
                #region Check hash

                // The hash check runs only when the sale uses a fiscal printer, the order has a
                // positive NumeroPrevendaDav, and the call is not a cancellation.
                if (!forCancel && UseFiscalPrinter && request.NumeroPrevendaDav.GetValueOrDefault() > 0)
                {
                    // A bad order hash is reported on its own. The item hashes are then not
                    // checked, because the else branch is skipped.
                    bool isValidRequestHash = request.IsValidHash();
                    if (!isValidRequestHash)
                    {
                        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs
                        {
                            Message = String.Format("Os dados do pré-atendimento com o ID \"{0}\" foram adulterados.\r\n\r\nNão será possível transformar esse pré-atendimento em venda.", request.IdPedido.ToString().ToUpper()),
                            Image = MessageWindowImage.Error
                        });
                    }
                    else
                    {
                        // Every item hash is checked, and all failing item sequence numbers are
                        // collected into one message.
                        if (request.LjvPedidoItemList != null)
                        {
                            // count is the item's position in the list. It decides the separator:
                            // " e " before the last list position, ", " elsewhere.
                            int count = 0;
                            string items = "";

                            foreach (LjvPedidoItemModel item in request.LjvPedidoItemList)
                            {
                                bool isValidItemHash = item.IsValidHash();
                                count++;
                                if (!isValidItemHash)
                                {
                                    isValidRequestHash = false;
                                    // Worked example: in a three-item list where items 1, 2 and 3
                                    // all fail, the text becomes "1, 2 e 3". If only items 1 and 3
                                    // fail, it becomes "1 e 3". If items 1 and 2 fail, it becomes
                                    // "1, 2", because " e " only goes before the last list
                                    // position.
                                    items += (string.IsNullOrWhiteSpace(items) ? "" : (request.LjvPedidoItemList.Count > 1 && count == request.LjvPedidoItemList.Count ? " e " : ", ")) + item.SeqItem.ToString();
                                }
                            }

                            if (!string.IsNullOrWhiteSpace(items))
                            {
                                // Any separator in the text means more than one failing item. This
                                // switches the message to the plural forms "dos itens" instead of
                                // "do item".
                                bool multipleItens = items.Contains(",") || items.Contains(" e ");
                                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs
                                {
                                    Message = String.Format("Os dados do{2} ite{3} \"{0}\" do pré-atendimento com o ID \"{1}\" foram adulterados.\r\n\r\nNão será possível transformar esse pré-atendimento em venda.", items, request.IdPedido.ToString().ToUpper(), multipleItens ? "s" : "", multipleItens ? "ns" : "m"),
                                    Image = MessageWindowImage.Error
                                });
                            }
                        }
                    }

                    // Any failing hash, on the order or on an item, ends the method with false
                    // before anything of this order is launched.
                    if (!isValidRequestHash)
                    {
                        return false;
                    }
                }

                #endregion

                // Calcule o sequenciador do item para o GIFT REGISTRY (ItemCode).
                var seq = (short)(request.LjvPedidoItemList.Max(at => at.SeqItem) + 1);
                // Marketplace and e-commerce orders with delivery rows get their summed ValorFrete
                // as one miscellaneous item. For example, freights 10.00 and 5.50 give one item of
                // 15.50. A null freight counts as 0, and a total of 0 adds nothing.
                if (request.LxPedidoOrigem.InList(new Enum[] { LxPedidoOrigemEnum.Marketplace, LxPedidoOrigemEnum.ECommerce }) && request.LjvPedidoEntregaList.Count > 0)
                {
                    var freightValue = request.LjvPedidoEntregaList.Sum(at => at.ValorFrete.GetValueOrDefault());
                    if (freightValue > 0)
                    {
                        AddItem(LxTipoItemEnum.Miscelaneas, null, 1, freightValue, 0, 0, request.IdPedido, request.NumeroPedido);
                    }
                }

                // Orders paid through a payment link (MerchantOrderId set) add their
                // ShippingAmountLinkPgto as another miscellaneous item when it is positive.
                if (request.MerchantOrderId != null && request.ShippingAmountLinkPgto > 0)
                {
                    AddItem(LxTipoItemEnum.Miscelaneas, null, 1, request.ShippingAmountLinkPgto, 0, 0, request.IdPedido, request.NumeroPedido);
                }


                // Alimenta a propriedade IsVendaDevolucaoMobile caso esteja vindo de um atendimento no microterminal
                if (IsSaleRemoteControl)
                {
                    // In a remote-control sale, the mobile return flag and the mobile identifier
                    // are taken from the order.
                    IsVendaDevolucaoMobile = request.IndicaVendaDevolucaoMOb;
                    IdentificadorMobile = request.IdentificadorMobile; //POSPRD-3232
                }

                // Creates the mobile exchange-voucher item from the order's
                // ValeTrocaDepositoMobile payment. The item code is NumeroTitulo and NsuTef joined
                // by "|", and the item value is the payment value.
                if (IsSaleRemoteControl && geraItemValeOmni)
                {
                    var pedidoPgto = request.LjvPedidoPgtoList.Where(it => it.LxIdTipoPgto == (int)TipoPagtoEnum.ValeTrocaDepositoMobile).FirstOrDefault();
                    var asNTitulo = pedidoPgto.NumeroTitulo;
                    var asNsu = pedidoPgto.NsuTef;
                    var valorVale = pedidoPgto.Valor.Value;

                    // At a PDV attendance the voucher item goes into this sale. For any other
                    // attendance type, a separate sale is built and finished, unless the order is
                    // flagged as mixed.
                    if (LxTipoAtendimento == LxTipoAtendimentoEnum.AtendimentoPDV)
                    {
                        AddItem(LxTipoItemEnum.ProdutosEstoque, asNTitulo + "|" + asNsu, 1, valorVale, 0, 0, null, null);
                    }
                    else
                    {
                        if (!indicaPedidoMisto)
                        {
                            // This Guid is generated but not passed to any call here.
                            Guid _IdPedidoTEF_Venda = Guid.NewGuid();

                            // A new attendance is started on the same cash control as this one,
                            // and it takes over this sale's remote-control flag before the voucher
                            // item and payment are added.
                            LjvAtendimento atendimentoVale = BeltaroActivator.CreateInstance<LjvAtendimento>();
                            atendimentoVale.Start(this.IdCaixaCtrl, true);

                            atendimentoVale.IsSaleRemoteControl = this.IsSaleRemoteControl;

                            atendimentoVale.AddItem(LxTipoItemEnum.ProdutosEstoque, asNTitulo + "|" + asNsu, 1, valorVale, 0, 0, null, null);

                            // When AddPayment returns non-zero, the id of the separate sale's
                            // first payment is kept in IdAtendimentoPgtoDestinoMobile, which links
                            // this sale to the voucher sale.
                            if (atendimentoVale.AddPayment((short)(int)TipoPagtoEnum.ValeTrocaDepositoMobile, valorVale, null, null, 0, null, null, null, null, true) != 0)
                            {
                                this.IdAtendimentoPgtoDestinoMobile = atendimentoVale.LjvAtendimentoPgtoList.FirstOrDefault().IdAtendimentoPgto;
                            }

                            // The voucher sale is set to print the invoice with address and to
                            // mail it before Finish is called.
                            atendimentoVale.InvoiceOptionsRequest = new InvoiceOptions
                            {
                                PrintInvoice = true,
                                PrintAddress = true,
                                SendInvoiceMail = true
                            };

                            atendimentoVale.Finish();
                        }
                    }
                }

                // A customer id of 0 is stored as null, so the later checks with
                // GetValueOrDefault() != 0 treat it as "no customer".
                if (request.IdCrmPfj == 0)
                {
                    request.IdCrmPfj = null;
                }
                // Cleared for every order, so the customer logic below runs again for each one.
                CustomerAlreadyRequested = false;
                if (!IsSaleRemoteControl)
                {
                    // Outside remote control, the order takes over this sale's request context.
                    // The explicit numeroPedido wins over NumeroPedidoRequest when it is not
                    // blank.
                    request.IdPedidoRequest = IdPedidoRequest;
                    request.NumeroPedido = string.IsNullOrWhiteSpace(numeroPedido) ? NumeroPedidoRequest : numeroPedido;
                    request.RequestLocal = RequestLocal;
                    request.IpTerminal = IpTerminal;
                }


                // Promotional pre-sales count as local requests. For them, the whole
                // item-launching block below is skipped and only their discounts are used.
                var isLocalRequest = false;

                if (PendingRequests != null)
                    isLocalRequest = PendingRequests.Where(it => it.IdPedido == request.IdPedido).FirstOrDefault().LxTipoPedido == (byte)TipoPedidoEnum.Promocional;

                // With a fiscal printer, the sale may hold items of only one order. Any existing
                // item with a different IdPedido stops the method before the order status changes.
                if (UseFiscalPrinter && LjvAtendimentoItemList.Where(it => it.IdPedido != request.IdPedido).Count() > 0)
                {
                    OnDisplayStatusWindow(new DisplayMessageWindowEventArgs());
                    OnDisplayMessageWindow(new DisplayMessageWindowEventArgs
                    {
                        Message = "O PAF permite apenas um pedido por atendimento.",
                        Image = MessageWindowImage.Error
                    });
                    return false;
                }

                // The order is marked as closing before its items are launched, so it can no
                // longer be recovered while this runs.
                request.LxStatusPedido = (byte)LxStatusPedidoEnum.EncerrandoPedido;

                // For a mixed order with split payment enabled, the closing status is only set in
                // memory, not persisted here.
                if (!(aptoUtilizaPagSplit && isPedidoMisto))
                    if (!request.SetPedidoStatus())
                    {
                        return false;
                    }

                if (!isLocalRequest)
                {
                    #region Caso não seja pré atendimento promocional analise o Norte, Genial, Concept, etc e continue a execução.

                    // Set to false when launching must stop. This happens when the user declines
                    // to continue, when the last item fails, or when a cancelled item cannot be
                    // reversed.
                    bool continueLaunching = true;

                    // The first order salesman becomes the sale's current salesman, unless its id
                    // is -1. An id with no matching salesman leaves CurrentSalesman null.
                    if (request.LjvPedidoVendedorList.Count > 0)
                    {
                        var idVendedor = request.LjvPedidoVendedorList.FirstOrDefault().IdVendedor;
                        if (idVendedor != -1)
                            CurrentSalesman = LjvVendedor.Query<LjvVendedor>(it => it.IdVendedor == idVendedor).FirstOrDefault();
                    }

                    // OMS orders without salesmen fall back to the salesman set in
                    // OMS_ID_VENDEDOR_PADRAO. A value of 0 means no default.
                    if ((request.LxPedidoOrigem == LxPedidoOrigemEnum.Oms) && (request.LjvPedidoVendedorList.Count == 0))
                    {
                        int defaultSalesmanIdOMS = Parameter.GetParameter<int>("OMS_ID_VENDEDOR_PADRAO");

                        if (defaultSalesmanIdOMS != 0)
                            CurrentSalesman = LjvVendedor.Query<LjvVendedor>(it => it.IdVendedor == defaultSalesmanIdOMS).FirstOrDefault();
                    }


                    #region Localiza o cliente caso seja informado no pedido.

                    #region 2.0 - Armazene os dados por compatibilidade.

                    // Values already set on the sale win. The order fills in only a missing
                    // customer id (null or 0) and a missing CPF/CNPJ (null or empty). IndicaSplit
                    // is always taken from the order.
                    IdCrmPfj = IdCrmPfj.GetValueOrDefault() == 0 ? request.IdCrmPfj : IdCrmPfj;
                    CpfCnpj = (CpfCnpj ?? "") == "" ? request.CpfCnpj : CpfCnpj;
                    IndicaSplit = request.IndicaSplit;

                    #endregion
                    // In remote control, a customer passed by the caller replaces the current
                    // customer outright. Its id 0 becomes null, and its document is used only if
                    // the sale has none.
                    if (IsSaleRemoteControl)
                    {
                        NomeClienteVarejo = (NomeClienteVarejo ?? "") == "" ? request.NomeClienteVarejo : NomeClienteVarejo;

                        //#2.6.2 - Caso o item venha com indicador de cliente setado e a flag indicando que não é necessário pesquisar, utiliza os dados do pedido.
                        if (crmPfj != null)
                        {
                            CurrentCustomer = crmPfj;
                            IdCrmPfj = crmPfj.IdCrmPfj == 0 ? null : crmPfj.IdCrmPfj;
                            CpfCnpj = string.IsNullOrWhiteSpace(CpfCnpj) ? crmPfj.CnpjCpf : CpfCnpj;
                        }
                    }
                    else if ((CurrentCustomer == null) && (IdCrmPfj.GetValueOrDefault() != 0))  //2.1 - Encontre o cliente informado.
                    {
                        //#2.6.3 - Caso o item venha com indicador de cliente setado e a flag indicando que não é necessário pesquisar, utiliza os dados do pedido.
                        if (crmPfj != null)
                        {
                            CurrentCustomer = crmPfj;
                        }
                        else if (pesquisaIdCrmPfj)
                        {
                            using (CustomerClient customerClient = BeltaroActivator.CreateInstance<CustomerClient>())
                            {
                                // The customer service call needs the store's network and store
                                // codes and the CPF of the cash operator. An operator with no
                                // record is replaced by an empty LjvVendedor.
                                int operatorId = LjvCaixaCtrlRef.IdOperadorCaixa;
                                var currentOperator = LjvVendedor.Query<LjvVendedor>(it => it.IdVendedor == operatorId).FirstOrDefault() ?? new LjvVendedor();
                                int storeId = Parameter.GetParameter<int>("ID_LOJA");
                                var currentStore = LjvLoja.Query<LjvLoja>(it => it.IdLoja == storeId).FirstOrDefault();

                                var result = customerClient.GetCustomer(IdCrmPfj.Value, currentStore.CodBandeiraRede, currentStore.CodLoja, currentOperator.Cpf);

                                // A failed result with an error message, or an empty customer
                                // list, clears IdCrmPfj so the sale goes on without a customer. A
                                // failed result with no message falls through to the empty-list
                                // check.
                                if ((!result.Resultado) && (result.MensagemErro != null))
                                {
                                    IdCrmPfj = null;
                                }
                                else if (result.CrmPfjList.Count() == 0)
                                {
                                    IdCrmPfj = null;
                                }
                                else
                                    CurrentCustomer = result.CrmPfjList.First();
                            }
                        }
                    }

                    #endregion

                    // #3.4 - Apague a pasta de clientes já identificados.
                    if (CurrentCustomer != null && CurrentCustomer.CnpjCpf != null)
                    {
                        // Deletes the customer's .cst files from the Microterminal\Customers
                        // folder under the current directory, matching on the customer's CPF/CNPJ
                        // as prefix. A backslash is added only when the directory does not already
                        // end with one.
                        var customerDirFilesList = FileTools.GetDirFiles(EnvironmentBase.CurrentDirectory + (EnvironmentBase.CurrentDirectory.Right(1) == "\\" ? "" : "\\") + "Microterminal\\Customers", CurrentCustomer.CnpjCpf.TrimStart().TrimStart() + "*.cst");
                        if (customerDirFilesList != null)
                        {
                            foreach (var file in customerDirFilesList)
                            {
                                FileTools.FileDelete(file);
                            }
                        }
                    }

                    // #6 - Lança os itens na ordem que aparecem na SAT/ECF.
                    var orderedRequestList = Beltaro.OmniPOS.FiscalPrinter.FiscalFile.Default.FiscalType == FiscalTypeEnum.Acbr ? request.LjvPedidoItemList.OrderBy(it => it.SeqItem) : (IEnumerable<LjvPedidoItem>)request.LjvPedidoItemList.OrderBy(it => it.CodSku);
                    // The item order comes from the line above: by SeqItem when the fiscal type is
                    // Acbr, by CodSku otherwise. The count and the running seqNumber starting at 1
                    // are passed to every AddItem call.
                    var requestItemListCount = orderedRequestList.Count();
                    short seqNumber = 1;
                    foreach (var requestItem in orderedRequestList)
                    {
                        // Every launched item is tagged with the current order number through this
                        // property.
                        CurrentPreSaleSequence = request.NumeroPedido;

                        // Alimenta a variável de item Brinde.
                        bool isBrinde = requestItem.IndicaBrindeItem;

                        if (IsSaleRemoteControl)
                        {
                            // In remote control, the gift card, NSU and TEF time of each order
                            // item are handed over through sale properties before AddItem.
                            ChequeCartaoGiftMob = requestItem.ChequeCartao;
                            NsuTefGiftMob = requestItem.NsuTef;
                            DataHoraTefGiftMob = requestItem.DataHoraTef;
                        }

                        // cnt counts failed AddItem attempts for this item. With cntMax = 1, the
                        // first failure in remote control is retried once without asking.
                        int cnt = 0;
                        int cntMax = 1;

                        #region Processa os itens, caso a remarcação o respectivo item.

                        decimal? discountValueItem = 0,
                                 extraValueItem = 0;

                        // True when the item has its own discount row. Such items are launched
                        // without discount, and the row is applied later through
                        // SetItemDiscountValue.
                        bool podeAplicarRS = pedidoDescontoModelList != null ? pedidoDescontoModelList.Any(desc => desc.IdPedidoItem == requestItem.IdPedidoItem) : false;

                        // With REMARCACAO_RESHOP_HABILITA on, a markdown (Remarcacao) row is
                        // instead taken out of DescontoItem and the item is launched with the
                        // rest. For example, DescontoItem 15.00 with a 5.00 markdown row launches
                        // with a discount of 10.00.
                        if (Parameter.GetParameter<bool>("REMARCACAO_RESHOP_HABILITA", defaultValue: false, inCache: true)
                            && (podeAplicarRS))
                        {
                            bool isRemarcacaoPromo = (pedidoDescontoModelList != null
                                                        ? pedidoDescontoModelList.Any(desc => desc.IdPedidoItem == requestItem.IdPedidoItem && desc.LxOrigemDesconto == LxOrigemDescontoEnum.Remarcacao)
                                                        : false);

                            if (isRemarcacaoPromo)
                            {
                                requestItem.DescontoItem = requestItem.DescontoItem - (pedidoDescontoModelList.FirstOrDefault(desc => desc.IdPedidoItem == requestItem.IdPedidoItem && desc.LxOrigemDesconto == LxOrigemDescontoEnum.Remarcacao).ValorDesconto);
                                podeAplicarRS = false;
                            }
                        }

                        // A positive DescontoItem becomes the item discount and a negative one
                        // becomes the extra value, passed still negative. Zero sets both to null.
                        // When podeAplicarRS is still true, both stay at 0.
                        if (!podeAplicarRS)
                        {
                            discountValueItem = (requestItem.DescontoItem > 0
                                                     ? requestItem.DescontoItem
                                                     : null);
                            extraValueItem = (requestItem.DescontoItem < 0
                                                     ? requestItem.DescontoItem
                                                     : null);
                        }
                        // Stays empty unless a matching delivery is found below. An empty value,
                        // together with a null TransactionNumberNSU, decides that the first
                        // AddItem branch is not used.
                        string jsonReshopMotivoCompras = String.Empty;

                        // Only remote-control e-commerce items with a delivery sequence and an NSU
                        // on the order take the CodPedidoExterno of their matching delivery row.
                        if (requestItem.IdSeqEntrega != null)
                        {
                            if (IsSaleRemoteControl && request.LxPedidoOrigem == LxPedidoOrigemEnum.ECommerce)
                            {
                                if (!string.IsNullOrEmpty(request.TransactionNumberNSU) && requestItem.IdSeqEntrega != null)
                                {
                                    if (requestItem.LjvPedidoRef != null)
                                    {
                                        if (requestItem.LjvPedidoRef.LjvPedidoEntregaList != null)
                                        {
                                            var ljvPedidoEntrega = requestItem.LjvPedidoRef.LjvPedidoEntregaList.Where(it => it.IdSeqEntrega == requestItem.IdSeqEntrega).FirstOrDefault();

                                            if (ljvPedidoEntrega != null)
                                                jsonReshopMotivoCompras = ljvPedidoEntrega.CodPedidoExterno;
                                        }
                                    }
                                }
                            }
                        }

                        // #5.4 - Alimente a lista de vouchers do cliente.
                        if (!request.VoucherPromocional.IsNullOrEmpty())
                        {
                            // The voucher list is rebuilt from the order's ';'-separated
                            // VoucherPromocional for every item. For example, "A;B" gives two
                            // entries, and a trailing ';' adds an empty one.
                            ListVouchers = new ObservableCollection<string>();
                            foreach (string voucher in request.VoucherPromocional.Split(';'))
                            {
                                ListVouchers.Add(voucher);
                            }
                        }

                        LjvAtendimentoItem atendItem = null;

                        // The loop runs until a break. A continue calls AddItem again for the same
                        // item, and seqNumber is incremented on every attempt.
                        while (true)
                        {
                            bool hasTransactionNumber = request.TransactionNumberNSU != null || jsonReshopMotivoCompras != String.Empty;

                            if (hasTransactionNumber)
                            {
                                // Items of orders with a transaction number or an external order
                                // code are launched with both values and the order itself, keeping
                                // their own item type and QR code.
                                atendItem = AddItem(requestItem.LxTipoItem,
                                                    requestItem.CodSku,
                                                    Convert.ToInt32(requestItem.QtdeEntregarItem),
                                                    requestItem.PrecoBrutoItem,
                                                    discountValueItem, extraValueItem,
                                                    requestId,
                                                    request.NumeroPedido,
                                                    isBrinde, requestItemListCount,
                                                    seqNumber++, requestItem.IdSku, requestItem.IdSkuPreco.GetValueOrDefault(), false, requestItem.IdSkuSolicitado, requestItem.SeqKit,
                                                    jsonReshopMotivoCompras,
                                                    request.TransactionNumberNSU, request,
                                                    discountReason: requestItem.IdMotivoDesconto,
                                                    QrCode: requestItem.QrCode, qtdeItemPresente: requestItem.QtdeItemPresente,
                                                    codLojaDestino: requestItem.CodLojaDestino);
                            }
                            else if (request.LxTipoPedido == 5 && requestItem.LxTipoItem == LxTipoItemEnum.ProdutoNaoEstoque && !IsSaleRemoteControl)
                            {
                                // Non-stock items of orders with LxTipoPedido 5, outside remote
                                // control, keep their type plus handling fee and freight, and are
                                // launched without a QR code.
                                atendItem = AddItem(requestItem.LxTipoItem,
                                                    requestItem.CodSku,
                                                    Convert.ToInt32(requestItem.QtdeEntregarItem),
                                                    requestItem.PrecoBrutoItem,
                                                    discountValueItem, extraValueItem,
                                                    requestId,
                                                    request.NumeroPedido,
                                                    isBrinde,
                                                    requestItemListCount, seqNumber++, requestItem.IdSku, requestItem.IdSkuPreco.GetValueOrDefault(), false, requestItem.IdSkuSolicitado, requestItem.SeqKit, null, null,
                                                    request, taxaManuseio: requestItem.TaxaManuseio, valorFrete: requestItem.ValorFrete, discountReason: requestItem.IdMotivoDesconto,
                                                    QrCode: null, qtdeItemPresente: requestItem.QtdeItemPresente, codLojaDestino: requestItem.CodLojaDestino);
                            }
                            else
                            {
                                // All other items are launched as stock products, unless the sale
                                // is remote-controlled, in which case the order's item type is
                                // kept.
                                atendItem = AddItem(IsSaleRemoteControl ? requestItem.LxTipoItem : LxTipoItemEnum.ProdutoEstoque,
                                                    requestItem.CodSku,
                                                    Convert.ToInt32(requestItem.QtdeEntregarItem), requestItem.PrecoBrutoItem,
                                                    discountValueItem, extraValueItem,
                                                    requestId,
                                                    request.NumeroPedido,
                                                    isBrinde,
                                                    requestItemListCount, seqNumber++, requestItem.IdSku, requestItem.IdSkuPreco.GetValueOrDefault(), false, requestItem.IdSkuSolicitado, requestItem.SeqKit, null, null,
                                                    request, taxaManuseio: requestItem.TaxaManuseio, valorFrete: requestItem.ValorFrete,
                                                    discountReason: requestItem.IdMotivoDesconto, QrCode: requestItem.QrCode, qtdeItemPresente: requestItem.QtdeItemPresente,
                                                    codLojaDestino: requestItem.CodLojaDestino);
                            }
                            // A null result means AddItem could not launch the item, which
                            // triggers a retry, a prompt or a stop.
                            if (atendItem == null)
                            {
                                // Remote control: after the automatic retry, a prompt is shown. If
                                // SALE_REMOTE_CONTROL_INTERATIVO is set it asks Yes/No; otherwise
                                // it only reports. Any answer other than Yes leaves the loop with
                                // this item skipped and continueLaunching still true.
                                if (IsSaleRemoteControl)
                                {
                                    cnt++;
                                    if (cnt <= cntMax)
                                    {
                                        // Se for o STC o 2 tenta novamente sem interagir com o usuario
                                        OnDisplayMessageWindow(new DisplayMessageWindowEventArgs
                                        {
                                            Message = "Uma nova tentativa será feita.",
                                            Buttons = MessageWindowButton.OK,
                                            Image = MessageWindowImage.Information
                                        });

                                        continue;
                                    }

                                    // Se for a STC pergunta se quer tentar novamente.
                                    if (Parameter.GetParameter<bool>("SALE_REMOTE_CONTROL_INTERATIVO", defaultValue: false, inCache: true))
                                        messageResult = new DisplayMessageWindowEventArgs
                                        {
                                            Message = "Tentar novamente.",
                                            Buttons = MessageWindowButton.YesNo,
                                            Image = MessageWindowImage.Question
                                        };
                                    else
                                        messageResult = new DisplayMessageWindowEventArgs
                                        {
                                            Message = "A venda será desfeita.",
                                            Buttons = MessageWindowButton.OK,
                                            Image = MessageWindowImage.Information
                                        };

                                    OnDisplayMessageWindow(messageResult);

                                    // A Yes retries the item. Because cnt is already past cntMax,
                                    // every later failure asks again.
                                    if (messageResult.Return == MessageWindowReturn.Yes)
                                    {
                                        continue;
                                    }
                                    break;
                                }
                                else if (requestItem != orderedRequestList.Last())
                                {
                                    messageResult = new DisplayMessageWindowEventArgs
                                    {
                                        Message = "Continua lançando os outros itens?",
                                        Buttons = MessageWindowButton.YesNo,
                                        Image = MessageWindowImage.Question
                                    };
                                    OnDisplayMessageWindow(messageResult);
                                    if (messageResult.Return.InList(new Enum[] { MessageWindowReturn.No, MessageWindowReturn.None }))
                                    {
                                        continueLaunching = false;
                                        break;
                                    }
                                }
                                else
                                {
                                    continueLaunching = false;
                                }
                            }
                            else if (requestItem != null)
                            {
                                // Copies order data onto the launched item. Its IdPedidoItem is
                                // what the discount loop further down uses to find the item.
                                atendItem.CooOrigem = requestItem.CooOrigem;
                                atendItem.IndicaPresente = requestItem.IndicaEmbrulhaPresente;
                                atendItem.IdPedidoItem = requestItem.IdPedidoItem;
                                atendItem.IndicaPromoOff = requestItem.IndicaPromoOff.HasValue && requestItem.IndicaPromoOff.Value;
                            }
                            break;
                        }

                        #endregion

                        // Stopping leaves the item loop. The status handling after the loop
                        // decides what happens to the order.
                        if (!continueLaunching)
                        {
                            break;
                        }

                        if (IsSaleRemoteControl)
                        {
                            // In remote control, the control table is refreshed after each
                            // launched item.
                            SaleRemoteControlRefreshControlTable(requestId.Value, false);
                        }

                        #region Adiciona o vendedor responsável caso ele seja indicado, caso contrario alimenta com o default.

                        if (atendItem != null)
                        {
                            // With no salesman yet, the first store salesman by name is used. This
                            // is skipped only when the HABILITA_OMS parameter is on and the sale
                            // comes from an OMS order.
                            if (CurrentSalesman == null && (!Parameter.GetParameter<bool>("HABILITA_OMS", false, true) || !AtendimentoPedidoOms))  // INTEGRAÇÃO OMS
                                CurrentSalesman = LjvVendedor.GetStoreSalesmen().OrderBy(it => it.NomeVendedor).First();

                            // Links the item to its own salesman. The order's IdPedidoVendedor is
                            // mapped to the salesman id, with -1 meaning the sale's current
                            // salesman. Each salesman is added to LjvAtendimentoVendedorList only
                            // once and then shared by all of their items.
                            if (requestItem.LjvPedidoItemVendedorList.Count() > 0)
                            {
                                var idPedidoVendedor = requestItem.LjvPedidoItemVendedorList.First().IdPedidoVendedor;
                                var idVendedor = request.LjvPedidoVendedorList.Where(it => it.IdPedidoVendedor == idPedidoVendedor).First().IdVendedor;

                                idVendedor = idVendedor == -1 ? CurrentSalesman.IdVendedor : idVendedor;

                                if (LjvAtendimentoVendedorList.Where(it => it.IdVendedor == idVendedor).Count() == 0)
                                    LjvAtendimentoVendedorList.Add(new LjvAtendimentoVendedor
                                    {
                                        IdAtendimento = IdAtendimento,
                                        LjvAtendimentoRef = this,
                                        IdAtendimentoVendedor = Guid.NewGuid(),
                                        IdVendedor = idVendedor
                                    });

                                var atendVendedor = LjvAtendimentoVendedorList.Where(it => it.IdVendedor == idVendedor).FirstOrDefault();

                                atendItem.LjvAtendimentoItemVendedorList.Add(new LjvAtendimentoItemVendedor
                                {
                                    IdAtendimentoItem = atendItem.IdAtendimentoItem,
                                    LjvAtendimentoItemRef = atendItem,
                                    IdAtendimentoVendedor = atendVendedor.IdAtendimentoVendedor,
                                    LjvAtendimentoVendedorRef = atendVendedor
                                });

                                atendItem.CurrentSalesman = LjvVendedor.Query<LjvVendedor>(it => it.IdVendedor == idVendedor).FirstOrDefault();
                                // The item salesman is shown only when it differs from the sale's
                                // current salesman.
                                atendItem.SalesmanVisible = atendItem.CurrentSalesman.IdVendedor == CurrentSalesman.IdVendedor ? false : true;
                            }
                        }

                        #endregion

                        #region Execute o estorno caso o item esteja cancelado.
                        // A cancelled order item is first launched and then reversed, using the
                        // last sale item with the same IdSku. A failed reversal stops launching.
                        if (requestItem.ItemCancelado)
                        {
                            if (!RemoveItem(LjvAtendimentoItemList.Where(it => it.IdSku == requestItem.IdSku).LastOrDefault(), true))
                            {
                                continueLaunching = false;
                                break;
                            }
                        }

                        #endregion

                    }

                    // Runs after a stop, or when no item at all was launched. With no items, a
                    // message is shown and the status goes back to 2, which the status check above
                    // accepts, so the pre-sale can be recovered again. Otherwise the order stays
                    // closing.
                    if (!continueLaunching || LjvAtendimentoItemList.Count == 0)
                    {
                        if (LjvAtendimentoItemList.Count == 0)
                        {
                            OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = "Esse pré-atendimento não conseguiu lançar nenhum produto no atendimento." });
                            request.LxStatusPedido = 2;
                        }
                        else
                        {
                            request.LxStatusPedido = (byte)LxStatusPedidoEnum.EncerrandoPedido;
                        }

                        // The status is persisted. If launching was stopped, the method returns
                        // true without applying discounts or saving the sale.
                        if (!request.SetPedidoStatus())
                        {
                            return false;
                        }

                        if (!continueLaunching)
                        {
                            return true;
                        }
                    }

                    #endregion
                }
                // #3 - Valide se existe valor de desconto e adicione ele ao desconto total.

                if (!IsSaleRemoteControl || IsFaturamentoAutomatico)
                {
                    discountValue += request.ValorDesconto.GetValueOrDefault();
                }

            }

            #endregion

            #region Aplicando descontos no pedido.

            var pedidoModel = LjvPedidoModel.Query<LjvPedidoModel>(f => f.IdPedido == requestId).FirstOrDefault();
            // Without a caller-supplied order, the first processed order is used for the
            // split-payment proration below.
            ljvPedidoToSale = ljvPedidoToSale ?? requestsToProcess.FirstOrDefault();
            // The item rows are read again after launching, so the mixed-order test below sees the
            // state after processing.
            var ljvPedidoItemListLoop = LjvPedidoItemModel.Query<LjvPedidoItemModel>(f => f.IdPedido == requestId).ToList();

            bool isPedidoMistoLoop = ljvPedidoItemListLoop.Count(f => f.LxTipoItem == LxTipoItemEnum.ProdutoEstoque && !f.ItemCancelado) > 0
                                  && ljvPedidoItemListLoop.Count(f => f.LxTipoItem == LxTipoItemEnum.ProdutoNaoEstoque && !f.ItemCancelado) > 0;

            // Each discount row is applied once. Rows without IdPedidoItem act on the whole sale;
            // the others act on the sale item that carries the same IdPedidoItem.
            foreach (var item in pedidoDescontoModelList)
            {
                if (item.IdPedidoItem.IsNullOrEmpty())
                {
                    // With split payment on a mixed order, the order-level row is spread over the
                    // items by their PorcentagemItemRateio and rounded to 2 places per item. For
                    // example, 25 percent of 10.00 gives 2.50.
                    if (aptoUtilizaPagSplit && isPedidoMistoLoop)
                    {
                        decimal valorDesconto = 0;
                        decimal valorAcrescimo = 0;

                        foreach (var reqItem in ljvPedidoToSale.LjvPedidoItemList)
                        {
                            valorDesconto += Math.Round(((reqItem.PorcentagemItemRateio * item.ValorAcrescimo) / 100) ?? 0m, 2);
                            valorAcrescimo += Math.Round(((reqItem.PorcentagemItemRateio * item.ValorDesconto) / 100) ?? 0m, 2);
                        }

                        // Freight counts only if the order has a non-stock item. It is then the
                        // sum of all delivery freights.
                        decimal vlrFreteEnvio = 0;

                        if (ljvPedidoToSale.LjvPedidoItemList.Where(f => f.LxTipoItem == LxTipoItemEnum.ProdutoNaoEstoque).ToList().Count() > 0)
                        {
                            if (ljvPedidoToSale.LjvPedidoEntregaList.Count > 0)
                                vlrFreteEnvio = ljvPedidoToSale.LjvPedidoEntregaList.Sum(at => at.ValorFrete.GetValueOrDefault());
                        }

                        // Sums the order's item discounts times quantity, its payments and its
                        // item values. These are compared to find the rounding gap.
                        decimal vlrItensSum = ljvPedidoToSale.LjvPedidoItemList.Sum(f => f.DescontoItem * f.QtdeItem).Value;
                        decimal valorVendaPreLoop = ljvPedidoToSale.LjvPedidoPgtoList.Sum(f => f.Valor).Value;
                        decimal vlrItemTotal = ljvPedidoToSale.LjvPedidoItemList.Sum(f => f.ValorItem).Value;

                        decimal vlrItemTotalSemFrete = (vlrItemTotal) - (vlrItensSum);

                        // diferenca compares the payment total with item value minus item
                        // discounts, adjusted by the prorated values and the freight. The prorated
                        // discount absorbs it by adding it, and the prorated extra absorbs it by
                        // subtracting it.
                        decimal diferenca = (valorVendaPreLoop) - (vlrItemTotalSemFrete + valorDesconto) + (valorAcrescimo) - (vlrFreteEnvio);

                        if (valorDesconto > 0)
                            valorDesconto = valorDesconto + diferenca;

                        if (valorAcrescimo > 0)
                            valorAcrescimo = valorAcrescimo - diferenca;

                        // When the row's value is exactly 0.01 and a non-zero gap of at most one
                        // cent remains, that cent is added once more.
                        if (item.ValorAcrescimo == 0.01m && (diferenca != 0 && diferenca >= -0.01m && diferenca <= 0.01m))
                        {
                            valorDesconto = valorDesconto + item.ValorAcrescimo.GetValueOrDefault();
                        }

                        if (item.ValorDesconto == 0.01m && (diferenca != 0 && diferenca >= -0.01m && diferenca <= 0.01m))
                        {
                            valorAcrescimo = valorAcrescimo + item.ValorDesconto.GetValueOrDefault();
                        }

                        // The prorated value is applied as a sale-level discount or extra, and
                        // only for PDV attendances. It counts as a discount when the prorated
                        // discount is positive.
                        if (LxTipoAtendimento == LxTipoAtendimentoEnum.AtendimentoPDV)
                        {
                            SetDiscountValue(item.LxOrigemDesconto, null, Math.Round(valorDesconto > 0 ? valorDesconto : valorAcrescimo, 2), valorDesconto > 0, false, null, item.IdMotivoDesconto, idPromocao: item.IdPromocao, idPromo: item.IdPromo, historico: item.Historico, idLojaVendedor: item.Mensagem);
                        }
                    }
                    else
                    {
                        // Without split proration, the row's extra value wins when it is positive;
                        // otherwise its discount is used, with null counting as 0, rounded to 2
                        // places.
                        if (LxTipoAtendimento == LxTipoAtendimentoEnum.AtendimentoPDV)
                        {
                            SetDiscountValue(item.LxOrigemDesconto,
                                                           null,
                                                           Math.Round(item.ValorAcrescimo > 0 ? item.ValorAcrescimo ?? 0m : item.ValorDesconto ?? 0m, 2),
                                                           (item.ValorAcrescimo ?? 0m) > 0m,
                                                           false,
                                                           null,
                                                           item.IdMotivoDesconto,
                                                           idPromocao: item.IdPromocao,
                                                           idPromo: item.IdPromo,
                                                           historico: item.Historico,
                                                           idLojaVendedor: item.Mensagem);
                        }

                    }

                }
                else
                {
                    // With split payment and any live non-stock item, an item row is applied only
                    // if that item belongs to the order being sold.
                    if (aptoUtilizaPagSplit && ljvPedidoItemListLoop.Where(f => f.LxTipoItem == LxTipoItemEnum.ProdutoNaoEstoque && !f.ItemCancelado).ToList().Count() > 0)
                    {
                        if (ljvPedidoToSale.LjvPedidoItemList.Where(f => f.IdPedidoItem == item.IdPedidoItem).Count() > 0)
                        {
                            var itemComDesconto = this.LjvAtendimentoItemList.Where(it => it.IdPedidoItem == item.IdPedidoItem).FirstOrDefault();
                            SetItemDiscountValue(itemComDesconto,
                                                 Math.Round(item.ValorAcrescimo > 0 ? item.ValorAcrescimo ?? 0m : item.ValorDesconto ?? 0m, 2),
                                                 (item.ValorAcrescimo ?? 0m) > 0m, item.IdMotivoDesconto, item.LxOrigemDesconto, idPromocao: item.IdPromocao, discountOff: true, idPromo: item.IdPromo, historico: item.Historico, idLojaVendedor: item.Mensagem);
                        }

                        continue;
                    }
                    else
                    {
                        // The sale item is found by the IdPedidoItem set after launch. The value
                        // follows the same extra-over-discount rule as the order-level rows.
                        var itemComDesconto = this.LjvAtendimentoItemList.Where(it => it.IdPedidoItem == item.IdPedidoItem).FirstOrDefault();
                        SetItemDiscountValue(itemComDesconto,
                                             Math.Round(item.ValorAcrescimo > 0 ? item.ValorAcrescimo ?? 0m : item.ValorDesconto ?? 0m, 2),
                                             (item.ValorAcrescimo ?? 0m) > 0m, item.IdMotivoDesconto, item.LxOrigemDesconto, idPromocao: item.IdPromocao, discountOff: true, idPromo: item.IdPromo, historico: item.Historico, idLojaVendedor: item.Mensagem);
                    }
                }
            }

            // The summed order discount is applied as its absolute value under the Outros origin.
            // The flag passed is true for a negative sum. For example, a sum of -12.50 gives 12.50
            // with the flag set.
            if (discountValue != 0)
            {
                SetDiscountValue(LxOrigemDescontoEnum.Outros, Math.Round(discountValue * (discountValue < 0 ? -1 : 1), 2), discountValue < 0, false, null, null, null);
            }

            #endregion

            #region Salvando a venda.

            // Saving runs only after all items and discounts are applied. Both a false result and
            // an exception end the method with false and a message; the exception message includes
            // its full chain.
            try
            {
                // #7 - Salve a venda.
                OnDisplayStatusWindow(new DisplayMessageWindowEventArgs { Message = "Salvando a venda." });
                if (!Save())
                {
                    OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = "Não foi possível salvar a venda." });
                    return false;
                }
                OnDisplayStatusWindow(new DisplayMessageWindowEventArgs());
            }
            catch (Exception ex)
            {
                OnDisplayMessageWindow(new DisplayMessageWindowEventArgs { Message = String.Format("Não foi possível salvar venda.\n\n{0}", ex.GetCompleteExceptionMessage()) });
                return false;
            }

            #endregion

            OnDisplayStatusWindow(new DisplayMessageWindowEventArgs());
            // The after hook receives the same parameter dictionary as the before hook. Its result
            // is ignored, and the method returns true.
            ExecuteCustomization(this, "AddPreSaleAfter", new object[] { parameters });

            return true;
        }
    }
}
