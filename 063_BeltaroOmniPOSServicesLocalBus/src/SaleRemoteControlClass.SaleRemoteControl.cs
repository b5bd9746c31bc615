/*
 * Turns a stored order into one or more finished sales or returns on the local terminal and
 * reports success, error messages and the fiscal documents produced. The single method first
 * resets shared state (the class-level status value and the static remote-control message list),
 * opens the database, loads the fiscal configuration and runs a chain of web-API checks, returning
 * at the first failure. It then splits the order into up to three copies (product sale, return,
 * band service) and picks which one is processed first. Either a split-order loop walks the copies
 * in ListLjvPedido, or a two-pass loop processes a return and then its sale, linking them through
 * payment records. Each pass builds an atendimento, adds the pre-sale, applies loyalty, promotions
 * and payments, finishes it, and calls webApi.UndoSale when a step fails.
 */
namespace Beltaro.OmniPOS.Services.LocalBus
{
    #region Usings

    using Beltaro.OmniPOS;
    using Beltaro.OmniPOS.Base.Business;
    using Beltaro.OmniPOS.CashManagement.Business;
    using Beltaro.OmniPOS.ClientTools;
    using Beltaro.OmniPOS.FiscalPrinter;
    using Beltaro.OmniPOS.FiscalRegister.Business;
    using Beltaro.OmniPOS.Invoice;
    using Beltaro.OmniPOS.Request.Business;
    using Beltaro.OmniPOS.Sale.Business;
    using Beltaro.OmniPOS.ServiceClient;
    using Beltaro.OmniPOS.ServiceClient.Customer;
    using Beltaro.OmniPOS.ServiceClient.RemoteControl;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    using System.IO;

    #endregion

    public partial class SaleRemoteControlClass : RemoteControlClass
    {
        /// <summary>
        /// idPedido selects the order, and also the promotion actions and control-table rows read
        /// later. database, when given, is the database path passed to OpenDatabase. finalizaVenda
        /// gates the product copy and the missing-payment check. isFaturamentoAutomatico changes
        /// the status value, the salesman, the terminal-status call and the source of crmPfj.
        /// desabilitaImpressora goes straight to Finish. cpfCnpj and email are copied onto every
        /// atendimento created. The result carries Resultado, MensagemErro and the DocFiscalList
        /// filled from each finished atendimento.
        /// </summary>
        public SaleRemoteControlResult SaleRemoteControl(Guid idPedido, short? idMotivoDesconto, string database = null, bool anotherExec = false, CrmPfj crmPfj = null, bool finalizaVenda = true, string cpfCnpj = "", string email = "", bool desabilitaImpressora = false, bool isFaturamentoAutomatico = false)
        {
            // StatusPedidoParaVenda is a class-level member, not a local, so it is reset on every
            // call. The default is 9 and automatic invoicing uses 2. The value is copied onto the
            // web-API helper further down, so this must stay ahead of that assignment.
            StatusPedidoParaVenda = 9;
            if (isFaturamentoAutomatico)
            {
                StatusPedidoParaVenda = 2;
            }

            // Copies the plain loyalty list into the observable LoyaltyCustomQuery collection,
            // which the loyalty-credit step later reads with FirstOrDefault. It only touches the
            // caller's object. Under automatic invoicing crmPfj is replaced further down by the
            // decoded order data, and that copy is not repeated for the new object.
            if (crmPfj != null && crmPfj.LoyaltyCustomQueryList != null && crmPfj.LoyaltyCustomQueryList.Count > 0 )
            { 
                crmPfj.LoyaltyCustomQuery = new System.Collections.ObjectModel.ObservableCollection<Beltaro.OmniPOS.ServiceClient.LoyaltyCustom.ConsultaClienteFidelidadeResult>(crmPfj.LoyaltyCustomQueryList);
            }

            #region Limpa a lista de processamento do pedido

            // RemoteControlMessagesResultList is static and shared by all remote-control
            // operations. Only the first entry matching this order and SaleRemoteControl is
            // removed, so a duplicate entry would survive this reset. When the list is null it is
            // created here, which lets the removals after each finished atendimento run against a
            // non-null list.
            if (RemoteControlWebApi.RemoteControlMessagesResultList != null)
            {
                var removedRecords = RemoteControlWebApi.RemoteControlMessagesResultList.FirstOrDefault(it => it.OperationType == OperationType.SaleRemoteControl && it.Id == idPedido);
                if (removedRecords != null)
                {
                    RemoteControlWebApi.RemoteControlMessagesResultList.Remove(removedRecords);
                }
            }
            else
            {
                RemoteControlWebApi.RemoteControlMessagesResultList = new List<RemoteControlMessagesControl>();
            }
            #endregion

            // The result starts as a copy of what OpenDatabase reports. Its Resultado is not
            // tested until after the web-API helper below has been set up and has run its
            // control-table checks, so those checks run even when the database failed to open.
            var saleRemoteControlResult = new SaleRemoteControlResult();
            saleRemoteControlResult.CopyPropertiesFrom(OpenDatabase("", database));
            var webApi = new SaleRemoteControlWebApi();
            webApi.Id = idPedido;
            webApi.StatusPedidoParaVenda = StatusPedidoParaVenda;
            webApi.CountMessageFiles = 0;
            // The existence check must run first because ControlTableActive is set from it before
            // VerifyControlTable is called for this order on the same helper instance.
            webApi.ControlTableActive = webApi.VerifyIsControlTableExists();
            webApi.VerifyControlTable(idPedido);

            //DETECTA SE A LOJA TEM SPLIT DE PEDIDO HABILITADO
            var HabilitaSplitPedido = Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<bool>("MOB_HABILITA_SPLIT_PGTO", false);

            // A failed OpenDatabase ends the call here with its own messages. Nothing has been
            // created or changed in the order yet.
            if (!saleRemoteControlResult.Resultado)
            {
                return saleRemoteControlResult;
            }

            // The working directory is the database folder with every occurrence of "database"
            // removed after lower-casing. For example "C:\Omni\Database\pos.db" gives the folder
            // "C:\Omni\Database", which becomes "c:\omni\database" and then "c:\omni\". With no
            // database argument the configured location is used the same way. A few steps later
            // the directory is set again from the configured location whatever database was given.
            if (string.IsNullOrWhiteSpace(database))
            {
                EnvironmentBase.CurrentDirectory = OmniConfiguration.DatabaseLocation.ToLower().Replace("database", "");
            }
            else
            {
                EnvironmentBase.CurrentDirectory = Path.GetDirectoryName(database).ToLower().Replace("database", "");
            }

            // Directories are created under the directory just computed, so this call depends on
            // the assignment above.
            webApi.CreateDirectories(EnvironmentBase.CurrentDirectory);

            // The fiscal file is loaded and its type is saved as FiscalTypeOriginal. The type is
            // read below to choose between the NFC-e flags and the SAT or NFC-e series lookup.
            FiscalFile.Default.LoadFiscalFile();
            FiscalFile.Default.FiscalTypeOriginal = FiscalFile.Default.FiscalType;

            // The store row is looked up by the ID_LOJA parameter. Its DescUf drives the two UF
            // flags, and its CodLoja splits payments between the product and band-service copies.
            var storeId = Parameter.GetParameter<int>("ID_LOJA");
            var loja = LjvLoja.Query<LjvLoja>(it => it.IdLoja == storeId).FirstOrDefault();
            // Each flag is true when the store's DescUf is one of the semicolon-separated entries
            // of its parameter. For example "SP;RJ;" splits into "SP" and "RJ" because empty
            // entries are dropped, so a store in RJ gets true. An empty parameter yields no
            // entries and therefore false. The comparison is exact and case-sensitive, and it runs
            // only for the NFC_E_2 fiscal type.
            if (FiscalFile.Default.FiscalType == FiscalTypeEnum.NFC_E_2)
            {
                FiscalFile.Default.UFIcmsDesonCalcAlternativo = Parameter.GetParameter<string>("ICMSDESON_CALC_ALTERNATIVO_UFS", "", true).Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Where(it => it == loja.DescUf).Count() > 0;
                FiscalFile.Default.UFExigeMensagemSemFCP = Parameter.GetParameter<string>("NF_ITEM_MSG_SEM_FCP_UFS", "", true).Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Where(it => it == loja.DescUf).Count() > 0;
            }

            // The order may be null here. It is dereferenced for the salesman only behind a null
            // test, and for the status only after VerifyPedidoFound has returned.
            var ljvPedido = LjvPedido.Query<LjvPedido>(it => it.IdPedido == idPedido).FirstOrDefault();

            // Automatic invoicing assigns a salesman before VerifySalesman runs, so the check sees
            // this assignment. OMS_ID_VENDEDOR_PADRAO wins. When it is 0, the first active
            // salesman flagged as manager is used. If neither exists, 0 is still passed to
            // AddSalesman.
            if (isFaturamentoAutomatico)
            {
                var idVendedorPadrao = Parameter.GetParameter<int>("OMS_ID_VENDEDOR_PADRAO", 0);
                if (idVendedorPadrao == 0)
                {
                    var vendedor = LjvVendedor.Query<LjvVendedor>(f => f.IndicaGerente && !f.Inativo).FirstOrDefault();
                    if (vendedor != null)
                    {
                        idVendedorPadrao = vendedor.IdVendedor;
                    }
                }

                if (ljvPedido != null)
                {
                    ljvPedido.AddSalesman(idVendedorPadrao);
                }
            }

            // Each check replaces saleRemoteControlResult with a new result, so the data copied
            // from OpenDatabase is gone after the first one. The order matters: VerifyPedidoFound
            // runs before ljvPedido.LxStatusPedido is read, and the first failure returns that
            // check's own result.
            saleRemoteControlResult = webApi.VerifyTableLjvStatusSefaz();
            if (!saleRemoteControlResult.Resultado)
            {
                return saleRemoteControlResult;
            }
            saleRemoteControlResult = webApi.VerifyPedidoFound(ljvPedido);
            if (!saleRemoteControlResult.Resultado)
            {
                return saleRemoteControlResult;
            }
            saleRemoteControlResult = webApi.VerifyRequestStatus(ljvPedido.LxStatusPedido);
            if (!saleRemoteControlResult.Resultado)
            {
                return saleRemoteControlResult;
            }
            saleRemoteControlResult = webApi.VerifySalesman(ljvPedido);
            if (!saleRemoteControlResult.Resultado)
            {
                return saleRemoteControlResult;
            }

            // Under automatic invoicing the customer comes from the order itself. CrmPfjData is
            // decoded from its compacted Base64 form and replaces any crmPfj argument. A blank
            // field keeps the argument.
            if (isFaturamentoAutomatico && !String.IsNullOrWhiteSpace(ljvPedido.CrmPfjData))
            {
                crmPfj = Tools.Base64StringCompatedToObj<CrmPfj>(ljvPedido.CrmPfjData);
            }

            // These store and terminal ids default to -1 when the parameters are missing. They are
            // used for the series lookup, the ECF row, the terminal status and DatabaseModel. The
            // ECF row created below reads ID_LOJA again without a default.
            var idLoja = Parameter.GetParameter<int>("ID_LOJA", -1);
            var idTerminal = Parameter.GetParameter<int>("ID_TERMINAL", -1);

            var serieOficialSAT = string.Empty;
            var serieOficial = string.Empty;
            // The working directory is reset to the configured database location, whatever
            // database argument was given, and the fiscal file is loaded again after that.
            EnvironmentBase.CurrentDirectory = OmniConfiguration.DatabaseLocation.ToLower().Replace("database", "");


            FiscalFile.Default.LoadFiscalFile();

            // For OMS orders that have at least one payment with LxFormaPagamento set, every
            // payment without it is dropped, both from the in-memory list and from storage through
            // Delete(false). The ids are collected with ToList first so the list is not changed
            // while it is being enumerated. For example, payments A (form set), B and C (no form)
            // leave only A. If no payment has a form, nothing is removed.
            if (ljvPedido.AtendimentoPedidoOms)
            {
                if (ljvPedido.LjvPedidoPgtoList.Where(f => f.LxFormaPagamento != null).Count() > 0)
                {
                    //exclui formas de pagamentos antigas que vieram dentro do PedidoPgto
                    foreach (var item in ljvPedido.LjvPedidoPgtoList.Where(f => f.LxFormaPagamento == null).Select(j => j.IdPedidoPgto).ToList())
                    {
                        ljvPedido.LjvPedidoPgtoList.Remove(ljvPedido.LjvPedidoPgtoList.Where(f => f.IdPedidoPgto == item).First());
                        LjvPedidoPgto.Query<LjvPedidoPgto>(f => f.IdPedidoPgto == item).FirstOrDefault().Delete(false);
                    }
                }
            }

            // A SAT fiscal type needs a status reply whose EEEEE field is exactly "10000". A null
            // reply or any other value stops the sale with a SAT configuration error. The SAT
            // serial number then serves as both the SAT series and the official series.
            if (FiscalFile.Default.FiscalType == FiscalTypeEnum.SAT)
            {
                var resultSat = ConsultaStatusSAT.ConsultarStatus();
                if ((resultSat == null) || (resultSat.EEEEE != "10000"))
                {
                    saleRemoteControlResult.Resultado = false;
                    saleRemoteControlResult.MensagemErro = new List<string>();
                    saleRemoteControlResult.MensagemErro.Add("Erro ao consultar as configurações do SAT");
                    return saleRemoteControlResult;
                }
                serieOficialSAT = resultSat.NSERIE;
                serieOficial = resultSat.NSERIE;
            }
            else
            {
                // Other fiscal types take the series of the first active LjvNotaFiscalSerie row
                // for this store and terminal with model "65". When there is no such row the
                // method returns an error and creates nothing.
                serieOficial = LjvNotaFiscalSerie.Query<LjvNotaFiscalSerie>(it => it.IdTerminal == idTerminal && it.IdLoja == idLoja  && it.ModeloOficial == "65" && !it.Inativo).Select(it => it.SerieOficial).FirstOrDefault();
                if (serieOficial == null)
                {
                    saleRemoteControlResult.Resultado = false;
                    saleRemoteControlResult.MensagemErro = new List<string>();
                    saleRemoteControlResult.MensagemErro.Add("Não foi encontrada a série para emissão de NFC - e");
                    return saleRemoteControlResult;
                }
            }

            // The ECF serial number is the three values joined with no separator. For example
            // store 12, terminal 3 and series "1" give "1231".
            string numeroSerie = string.Format("{0}{1}{2}", idLoja, idTerminal, serieOficial);

            LjvEcf ecf;
            // An ECF row with this serial number is looked up for the store and created on first
            // use with a fixed NFC-e model text. A failed save returns an error. The id of the
            // found or created row becomes FiscalFile.Default.IdEcfNFCe for the documents issued
            // below.
            ecf = LjvEcf.Query<LjvEcf>(it => it.NumeroSerie == numeroSerie && it.IdLoja == idLoja).FirstOrDefault();
            if (ecf == null)
            {
                ecf = new LjvEcf()
                {
                    IdLoja = Parameter.GetParameter<int>("ID_LOJA"),
                    NumeroSerie = numeroSerie,
                    Modelo = "Nota Fiscal do Consumidor Eletrônica"
                };

                if (!ecf.Save())
                {
                    saleRemoteControlResult.Resultado = false;
                    saleRemoteControlResult.MensagemErro = new List<string>();
                    saleRemoteControlResult.MensagemErro.Add("Erro salvando em \"LJV_ECF\"");
                    return saleRemoteControlResult;
                }
            }
            FiscalFile.Default.IdEcfNFCe = ecf.IdEcf;


            // Takes the first salesman linked to the order. The terminal-status call for normal
            // sales needs it.
            var idVendedor = ljvPedido.LjvPedidoVendedorList.FirstOrDefault().IdVendedor;
            // A return is flagged when the order's origin is OmniAppDevOnline. The flag is passed
            // to the terminal-status check, which is separate from the return copy built further
            // down.
            var isDevolucao = ljvPedido.LxPedidoOrigem == LxPedidoOrigemEnum.OmniAppDevOnline;
            var terminalStatus = new TerminalStatus();
            // Automatic invoicing asks for the terminal status without a salesman or the return
            // flag. Normal sales pass both. In both cases the control-status option is off and the
            // date is today.
            if (isFaturamentoAutomatico)
            {
                terminalStatus = new TerminalManager().GetTerminalStatus(idLoja: idLoja, idTerminal: idTerminal, sysDate: DateTime.Today, isControlStatusAvailable: false);
            }
            else
            {
                terminalStatus = new TerminalManager().GetTerminalStatus(idLoja: idLoja, idTerminal: idTerminal, sysDate: DateTime.Today, idVendedor: idVendedor, isControlStatusAvailable: false, isDevolucao: isDevolucao);
            }
            // VerifyTerminal decides from the status whether the sale can go on. The same
            // terminalStatus is used later for IdCaixaCtrl when each atendimento starts.
            saleRemoteControlResult = webApi.VerifyTerminal(terminalStatus);
            if (!saleRemoteControlResult.Resultado)
            {
                return saleRemoteControlResult;
            }

            // A return item needs an origin: either CooOrigem or a non-blank DocumentoOrigem.
            // Items that have neither block the whole order before any atendimento is created.
            var verificaDevolucoesSemDocOrigem = ljvPedido.LjvPedidoItemList.Where(it => it.LxTipoAtendimento == LxTipoAtendimentoEnum.DevolucaoSaneada && !it.CooOrigem.HasValue && String.IsNullOrWhiteSpace(it.DocumentoOrigem)).Count();
            if (verificaDevolucoesSemDocOrigem > 0)
            {
                var itensSemDocOrigem = 0;
                var itensSemDocOrigemDescricao = "";
                // Builds one line per offending item, "SKU - description" with both parts trimmed
                // and the description cut to 40 characters by Left. Lines are joined with "\n" and
                // the first line has no separator.
                foreach (var it in ljvPedido.LjvPedidoItemList.Where(it => it.LxTipoAtendimento == LxTipoAtendimentoEnum.DevolucaoSaneada && !it.CooOrigem.HasValue && String.IsNullOrWhiteSpace(it.DocumentoOrigem)))
                {
                    itensSemDocOrigem++;
                    itensSemDocOrigemDescricao += (String.IsNullOrWhiteSpace(itensSemDocOrigemDescricao) ? "" : "\n") + string.Format("{0} - {1}", it.CodSku.TrimStart().TrimEnd(), it.DescSku.TrimStart().TrimEnd().Left(40));
                }

                saleRemoteControlResult.Resultado = false;
                saleRemoteControlResult.MensagemErro = new List<string>();
                // The message text changes with the count. One item gives "O seguinte produto de
                // devolução está…". Two or more give "Os seguintes produtos de devolução estão…",
                // followed by a blank line and the item list.
                saleRemoteControlResult.MensagemErro.Add(String.Format("O{0} seguinte{0} produto{0} de devolução est{1} sem documento de origem:\n\n{2}", itensSemDocOrigem > 1 ? "s" : "", itensSemDocOrigem > 1 ? "ão" : "á", itensSemDocOrigemDescricao));
                return saleRemoteControlResult;
            }


            // An order is mixed when it has at least one non-cancelled Mercadoria item and at
            // least one non-cancelled ServicoBanda item. Together with MOB_HABILITA_SPLIT_PGTO
            // this chooses the split-order loop, which returns before the two-pass loop is
            // reached.
            var indicaPedidoMistoSplit = ljvPedido.LjvPedidoItemList.Count(f => f.LxTipoItem == LxTipoItemEnum.Mercadoria && !f.ItemCancelado) > 0 && ljvPedido.LjvPedidoItemList.Count(f => f.LxTipoItem == LxTipoItemEnum.ServicoBanda && !f.ItemCancelado) > 0;
            if (indicaPedidoMistoSplit && HabilitaSplitPedido)
            {
                // Items are recalculated before any copy is made, so the product and band-service
                // copies start from the recalculated values.
                ljvPedido.CalculateItems();
            }



            // The product copy and then the band-service copy are added to this list. Only the
            // split-order loop reads it.
            List<LjvPedido> ListLjvPedido = new List<LjvPedido>();

            LjvPedido ljvPedidoProduto = new LjvPedido();
            // Becomes true only when the product copy loses payments to another store and the
            // order also has return items. It then makes each sale pass add a cash payment for the
            // leftover return value.
            var fendReferencia = false;
            // The product copy is built only when finalizaVenda is set, the order has VendaProduto
            // items, and it either has return items or is a mixed order with splitting enabled.
            // Otherwise ljvPedidoProduto is null, which later means there is no sale pass.
            if (ljvPedido.LjvPedidoItemList.Where(it => it.LxTipoAtendimento == LxTipoAtendimentoEnum.VendaProduto).Count() > 0
                && (ljvPedido.LjvPedidoItemList.Where(it => it.LxTipoAtendimento == LxTipoAtendimentoEnum.DevolucaoSaneada) .Count() > 0 
                    || indicaPedidoMistoSplit && HabilitaSplitPedido) && finalizaVenda)
            {
                ljvPedidoProduto.CopyPropertiesFrom(ljvPedido);
                
                foreach (var ljvPedidoVendaItem in ljvPedido.LjvPedidoItemList)
                {
                    // With splitting enabled, the copy keeps only VendaProduto items that are not
                    // ServicoBanda. Without it, the copy keeps every VendaProduto item, including
                    // band services. For example, items {VendaProduto Mercadoria, VendaProduto
                    // ServicoBanda, DevolucaoSaneada} leave one item with splitting and two
                    // without. Items are found in the copy's list by IdPedidoItem.
                    if (HabilitaSplitPedido)
                    {
                        if (ljvPedidoVendaItem.LxTipoAtendimento != LxTipoAtendimentoEnum.VendaProduto || ljvPedidoVendaItem.LxTipoItem == LxTipoItemEnum.ServicoBanda)
                            ljvPedidoProduto.LjvPedidoItemList.Remove(ljvPedidoProduto.LjvPedidoItemList.Where(it => it.IdPedidoItem == ljvPedidoVendaItem.IdPedidoItem).FirstOrDefault());
                    }
                    else
                    {
                        if (ljvPedidoVendaItem.LxTipoAtendimento == LxTipoAtendimentoEnum.VendaProduto)
                            continue;

                        ljvPedidoProduto.LjvPedidoItemList.Remove(ljvPedidoProduto.LjvPedidoItemList.Where(it => it.IdPedidoItem == ljvPedidoVendaItem.IdPedidoItem).FirstOrDefault());
                    }
                }

                // Gross is rebuilt from the remaining items, and net subtracts the header discount
                // copied from the original order, with null counting as 0. QtdeEntregarTotal is
                // the number of item rows, not the sum of quantities.
                ljvPedidoProduto.ValorTotalBruto = ljvPedidoProduto.LjvPedidoItemList.Sum(it => it.ValorItem);
                ljvPedidoProduto.ValorTotalLiquido = ljvPedidoProduto.ValorTotalBruto - ljvPedidoProduto.ValorDesconto.GetValueOrDefault();
                ljvPedidoProduto.QtdeEntregarTotal = ljvPedidoProduto.LjvPedidoItemList.Count;
                ljvPedidoProduto.QtdeEntregarTotal = ljvPedidoProduto.QtdeEntregarTotal;

                if (HabilitaSplitPedido)
                {
                    // The product copy of a split order gets the OmniAppOnline origin. That origin
                    // later sets IndicaSelfCheckout to false and keeps this copy out of the
                    // self-checkout change calculation.
                    ljvPedidoProduto.LxPedidoOrigem = LxPedidoOrigemEnum.OmniAppOnline;
                }


                // The product copy keeps only payments whose destination store is the current
                // store, and the rest are removed from its list. For example, payments destined
                // for stores A (current) and B leave only A. When any payment is removed and the
                // order has return items, fendReferencia is set so the sale pass can add the
                // return's leftover value as cash.
                var formasPgtosExternas = ljvPedidoProduto.LjvPedidoPgtoList.Where(it => it.CodLojaDestino != loja.CodLoja ).ToList();
                if (formasPgtosExternas != null && formasPgtosExternas.Count() > 0)
                {
                    foreach (var item in formasPgtosExternas)
                    {
                        ljvPedidoProduto.LjvPedidoPgtoList.Remove(item);
                    }

                    fendReferencia = ljvPedido.LjvPedidoItemList.Where(it => it.LxTipoAtendimento == LxTipoAtendimentoEnum.DevolucaoSaneada).Count() > 0;
                }
                ListLjvPedido.Add(ljvPedidoProduto);
            }
            else
            {
                ljvPedidoProduto = null;
            }


            // The return copy drops every VendaProduto item and keeps all other attendance types.
            // Its header discount is zeroed, so net equals the gross rebuilt from those items. It
            // exists only when the order has return items. ReceiptHeader is called only in that
            // case, before the copy is taken.
            LjvPedido ljvPedidoDevolucao = new LjvPedido();
            if (ljvPedido.LjvPedidoItemList.Where(it => it.LxTipoAtendimento == LxTipoAtendimentoEnum.DevolucaoSaneada).Count() > 0)
            {
                ReceiptHeader();
                ljvPedidoDevolucao.CopyPropertiesFrom(ljvPedido);

                foreach (var ljvPedidoVendaItem in ljvPedido.LjvPedidoItemList.Where(at => at.LxTipoAtendimento == LxTipoAtendimentoEnum.VendaProduto))
                {
                    ljvPedidoDevolucao.LjvPedidoItemList.Remove(ljvPedidoDevolucao.LjvPedidoItemList.Where(it => it.IdPedidoItem == ljvPedidoVendaItem.IdPedidoItem).FirstOrDefault());
                }

                ljvPedidoDevolucao.ValorDesconto = 0;
                ljvPedidoDevolucao.ValorTotalBruto = ljvPedidoDevolucao.LjvPedidoItemList.Sum(it => it.ValorItem);
                ljvPedidoDevolucao.ValorTotalLiquido = ljvPedidoDevolucao.ValorTotalBruto;
                ljvPedidoDevolucao.QtdeEntregarTotal = ljvPedidoDevolucao.LjvPedidoItemList.Count;
                ljvPedidoDevolucao.QtdeEntregarTotal = ljvPedidoDevolucao.QtdeEntregarTotal;
            }
            else
            {
                ljvPedidoDevolucao = null;
            }

            // The band-service copy exists only with splitting enabled, when the order has
            // VendaProduto items and non-cancelled ServicoBanda items. It keeps only items that
            // are both VendaProduto and ServicoBanda, cancelled ones included. Its gross sums
            // ValorItem over all ServicoBanda items it kept.
            var ljvPedidoFend = new LjvPedido();
            if (ljvPedido.LjvPedidoItemList.Where(it => it.LxTipoAtendimento == LxTipoAtendimentoEnum.VendaProduto).Count() > 0
                && ljvPedido.LjvPedidoItemList.Where(it => it.LxTipoItem == LxTipoItemEnum.ServicoBanda && !it.ItemCancelado).Count() > 0 && HabilitaSplitPedido)
            {
                ljvPedidoFend.CopyPropertiesFrom(ljvPedido);
                foreach (var ljvPedidoVendaItem in ljvPedido.LjvPedidoItemList)
                {
                    if (ljvPedidoVendaItem.LxTipoAtendimento != LxTipoAtendimentoEnum.VendaProduto || ljvPedidoVendaItem.LxTipoItem != LxTipoItemEnum.ServicoBanda)
                        ljvPedidoFend.LjvPedidoItemList.Remove(ljvPedidoFend.LjvPedidoItemList.Where(it => it.IdPedidoItem == ljvPedidoVendaItem.IdPedidoItem).FirstOrDefault());
                }
                ljvPedidoFend.ValorTotalBruto = ljvPedidoFend.LjvPedidoItemList.Where(f => f.LxTipoItem == LxTipoItemEnum.ServicoBanda).Sum(it => it.ValorItem);
                ljvPedidoFend.ValorTotalLiquido = ljvPedidoFend.ValorTotalBruto - ljvPedidoFend.ValorDesconto.GetValueOrDefault();
                ljvPedidoFend.QtdeEntregarTotal = ljvPedidoFend.LjvPedidoItemList.Count;
                ljvPedidoFend.QtdeEntregarTotal = ljvPedidoFend.QtdeEntregarTotal;


                // This filter is the mirror of the product copy's filter. The band-service copy
                // drops payments destined for the current store and keeps those for other stores.
                // With payments to A (current) and B, the product copy keeps A and this copy keeps
                // B.
                var formasPgtosExternas = ljvPedidoFend.LjvPedidoPgtoList.Where(it => it.CodLojaDestino == loja.CodLoja).ToList();
                if (formasPgtosExternas != null && formasPgtosExternas.Count() > 0)
                {
                    foreach (var item in formasPgtosExternas)
                    {
                        ljvPedidoFend.LjvPedidoPgtoList.Remove(item);
                    }

                }



                // Added after the product copy, so in the split-order loop the band service is
                // always processed after the product sale.
                ListLjvPedido.Add(ljvPedidoFend);
            }
            else
            {
                ljvPedidoFend = null;
            }


            // remontaPedido starts true, and the missing-payment check applies only while it stays
            // true. The two convênio flags are passed to AddPreSale and steer the payment types
            // below. processandoDevolucao starts true when there is a return copy but no product
            // copy.
            var remontaPedido = true;
            var passarDebitoConvenioNaVenda = false;
            var passarCreditoConvenioNaDevolucao = false;
            var processandoDevolucao = ljvPedidoProduto == null && ljvPedidoDevolucao != null;
            // Return only: the order being processed becomes the return copy. If the return
            // carries a DebitoConvenio payment, passarDebitoConvenioNaVenda makes the single
            // return payment built later a DebitoConvenio payment instead of cash.
            if (processandoDevolucao)
            {
                ljvPedido = ljvPedidoDevolucao;
                if (ljvPedidoDevolucao.LjvPedidoPgtoList.Where(it => it.LxIdTipoPgto == (int)TipoPagtoParceiro.DebitoConvenio).Count() > 0)
                {
                    passarDebitoConvenioNaVenda = true;
                }
                passarCreditoConvenioNaDevolucao = false;
            }
            else if (ljvPedidoProduto != null && ljvPedidoDevolucao != null)
            {
                ljvPedido = ljvPedidoDevolucao;
                processandoDevolucao = true;
                var precoDescontoPedidoProduto = ljvPedidoProduto.ValorDesconto.GetValueOrDefault() + ljvPedidoProduto.LjvPedidoItemList.Sum(it => it.DescontoItem).GetValueOrDefault();
                var totalPedidoProduto = ljvPedidoProduto.LjvPedidoItemList.Sum(it => it.ValorItem).GetValueOrDefault();
                var precoFinalItemProduto = totalPedidoProduto - ((precoDescontoPedidoProduto) * ljvPedidoProduto.LjvPedidoItemList.Sum(it => it.QtdeLiquidaItem));

                var precoDescontoPedidoDevolucao = ljvPedidoDevolucao.ValorDesconto.GetValueOrDefault() + ljvPedidoDevolucao.LjvPedidoItemList.Sum(it => it.DescontoItem).GetValueOrDefault();
                var totalPedidoDevolucao = ljvPedidoDevolucao.LjvPedidoItemList.Sum(it => it.ValorItem).GetValueOrDefault();
                var precoFinalItemDevolucao = totalPedidoDevolucao - ((precoDescontoPedidoDevolucao) * ljvPedidoDevolucao.LjvPedidoItemList.Sum(it => it.QtdeLiquidaItem));

                remontaPedido = precoFinalItemProduto != precoFinalItemDevolucao && precoFinalItemDevolucao < precoFinalItemProduto;
                passarDebitoConvenioNaVenda = precoFinalItemDevolucao > precoFinalItemProduto && ljvPedidoDevolucao.LjvPedidoPgtoList.Where(it => it.LxIdTipoPgto == (int)TipoPagtoParceiro.DebitoConvenio).Count() > 0;
                passarCreditoConvenioNaDevolucao = true;
            }
            else if (ljvPedidoProduto != null && ljvPedidoFend != null)
            {
                var precoDescontoPedidoProduto = ljvPedidoProduto.ValorDesconto.GetValueOrDefault() + ljvPedidoProduto.LjvPedidoItemList.Sum(it => it.DescontoItem).GetValueOrDefault();
                var totalPedidoProduto = ljvPedidoProduto.LjvPedidoItemList.Sum(it => it.ValorItem).GetValueOrDefault();
                var precoFinalItemProduto = totalPedidoProduto - ((precoDescontoPedidoProduto) * ljvPedidoProduto.LjvPedidoItemList.Sum(it => it.QtdeLiquidaItem));


                var precoDescontoPedidoFend = ljvPedidoFend.ValorDesconto.GetValueOrDefault() + ljvPedidoFend.LjvPedidoItemList.Where(h => h.LxTipoItem == LxTipoItemEnum.ServicoBanda && !h.ItemCancelado).Sum(it => it.DescontoItem).GetValueOrDefault();
                var totalPedidoFend = ljvPedidoFend.LjvPedidoItemList.Where(h => h.LxTipoItem == LxTipoItemEnum.ServicoBanda && !h.ItemCancelado).Sum(it => it.ValorItem).GetValueOrDefault();
                var precoFinalItemFend = totalPedidoFend - ((precoDescontoPedidoFend) * ljvPedidoFend.LjvPedidoItemList.Where(h => h.LxTipoItem == LxTipoItemEnum.ServicoBanda && !h.ItemCancelado).Sum(it => it.QtdeLiquidaItem));
                remontaPedido = precoFinalItemProduto != precoFinalItemFend && precoFinalItemFend < precoFinalItemProduto;

            }

            // These values carry state between passes. valorRestante holds the return total once
            // the return pass finishes. idAtendimentoPgtoOrigem is the return's payment id.
            // idAtendimentoDevolucao is the sale payment the return payment should point to. The
            // two references tell UndoSale which atendimento was already finished.
            decimal valorRestante = 0;
            Guid idAtendimentoPgtoOrigem = Guid.Empty;
            Guid idAtendimentoDevolucao = Guid.Empty;
            LjvAtendimento ljvAtendimentoDevolucaoReferencia = null;
            LjvAtendimento ljvAtendimentoServicoReferencia = null;
            var indicaServicoBanda = false;

            // The split-order path makes one atendimento per copy in ListLjvPedido and returns
            // after the loop, so the two-pass loop below never runs for these orders.
            // processandoDevolucao is fixed before this loop and does not change inside it, so
            // every copy gets the same attendance type. If the list is empty, the last
            // verification result is returned as it is.
            if (indicaPedidoMistoSplit && HabilitaSplitPedido)
            {
                foreach (var item in ListLjvPedido)
                {
                    // The atendimento is created through the activator rather than with new, so
                    // its runtime type may differ from LjvAtendimento. That is why a property is
                    // later looked up by reflection. Shipment OMS copies are flagged both as
                    // finished from OMS and as shipment orders.
                    var ljvAtendimento = BeltaroActivator.CreateInstance<LjvAtendimento>();
                    indicaServicoBanda = item.LjvPedidoItemList.Count(f => f.LxTipoItem == LxTipoItemEnum.ServicoBanda && !f.ItemCancelado) > 0;
                    ljvAtendimento.IsSaleRemoteControl = true;
                    ljvAtendimento.IsFaturamentoAutomatico = isFaturamentoAutomatico;
                    ljvAtendimento.IndicaFaturamentoAutomatico = isFaturamentoAutomatico;
                    if (item.AtendimentoPedidoOms)
                    {
                        ljvAtendimento.IsExecutedFinishFromOMS = item.LxTipoEntrega == (int)LxTipoEntregaEnum.Shipment;
                        ljvAtendimento.IndicaPedidoShipment = item.LxTipoEntrega == (int)LxTipoEntregaEnum.Shipment;
                    }

                    #region Systemappend

                    // The helper's window handlers are attached before Start, so messages raised
                    // while the atendimento starts and later steps reach the web API.
                    // IdCaixaCtrl.Value needs the terminal status to carry a cash-control id.
                    // IsSaleRemoteControl is set both before and after Start, so the flag holds
                    // whatever Start does with it.
                    webApi.AnotherExec = anotherExec;
                    ljvAtendimento.DisplayMessageWindow += new BindableBase.DisplayMessageFunc(webApi.DisplayMessageWindow);
                    ljvAtendimento.DisplayStatusWindow += new EventHandler<DisplayMessageWindowEventArgs>(webApi.DisplayStatusWindow);

                    ljvAtendimento.Start(terminalStatus.IdCaixaCtrl.Value, true);
                    ljvAtendimento.IndicaSelfCheckout = item.LxPedidoOrigem == LxPedidoOrigemEnum.OmniAppDevOnline;

                    ljvAtendimento.IsSaleRemoteControl = true;

                    #endregion

                    #region App data

                    ljvAtendimento.SerieOficialSAT = serieOficialSAT;
                    ljvAtendimento.IdPedido = idPedido;
                    if (HabilitaSplitPedido && indicaServicoBanda)
                    {
                        // For the band-service copy of a split order, the order's
                        // IdentificacaoPedido is used as the retail customer name.
                        ljvAtendimento.NomeClienteVarejo = item.IdentificacaoPedido;
                    }
                    ljvAtendimento.LxPedidoOrigem = item.LxPedidoOrigem;
                    ljvAtendimento.CpfCnpj = cpfCnpj;
                    ljvAtendimento.CnpjIntermediador = item.CnpjIntermediador;
                    // Returns are typed DevolucaoSaneada and set to send their invoice offline.
                    // Every other pass is a VendaProduto sale.
                    ljvAtendimento.LxTipoAtendimento = processandoDevolucao ? LxTipoAtendimentoEnum.DevolucaoSaneada : LxTipoAtendimentoEnum.VendaProduto;

                    if (processandoDevolucao)
                    {
                        ljvAtendimento.SendInvoiceOffline = true;
                    }

                    // The fiscal document is tied to a customer document only when cpfCnpj is
                    // non-empty. Its default is an empty string, so it stays off unless the caller
                    // passes one.
                    ljvAtendimento.AssociarDocCupomFiscal = !string.IsNullOrEmpty(ljvAtendimento.CpfCnpj);

                    // The property is found by name on the runtime type, so GenerateDanfeImage is
                    // set only when the concrete instance exposes it. Otherwise the step is
                    // skipped without error.
                    var generateDanfe = ljvAtendimento.GetType().GetRuntimeProperty("GenerateDanfeImage");
                    if (generateDanfe != null)
                    {
                        generateDanfe.SetValue(ljvAtendimento, true);
                    }

                    // Every remote sale asks for the invoice to be printed with the address and
                    // sent by mail. A non-empty email argument adds one more destination.
                    ljvAtendimento.InvoiceOptionsRequest = new InvoiceOptions { PrintInvoice = true, PrintAddress = true, SendInvoiceMail = true };
                    if (!email.IsNullOrEmpty())
                    {
                        ljvAtendimento.InvoiceOptionsRequest.OtherMailDestination = email;
                    }

                    // DatabaseModel's store and terminal ids are set right before the pre-sale, so
                    // the records AddPreSale writes use this store and terminal.
                    DatabaseModel.IdLoja = idLoja;
                    DatabaseModel.IdTerminal = idTerminal;

                    // retryTimesAddPreSale is 0, so after a failed AddPreSale trysAddPreSale
                    // becomes 1, 1 <= 0 is false, and the loop never retries. The failure goes
                    // straight to the error return after UndoSale.
                    var trysAddPreSale = 0;
                    var retryTimesAddPreSale = 0;
                    while (true)
                    {
                        try
                        {
                            if (!ljvAtendimento.AddPreSale(item,
                                                           crmPfj,
                                                           passarDebitoConvenioNaVenda,
                                                           passarCreditoConvenioNaDevolucao))
                            {
                                saleRemoteControlResult = webApi.UndoSale(ljvAtendimento, ljvAtendimentoDevolucaoReferencia, ljvAtendimentoServicoReferencia);

                                trysAddPreSale++;
                                if (trysAddPreSale <= retryTimesAddPreSale)
                                {
                                    webApi.SetMessageTry();
                                    continue;
                                }

                                // UndoSale's messages are joined with "\n" and wrapped. For
                                // example, messages "A" and "B" on a sale become "Erro finalizando
                                // a venda.\n\nA\nB". When there are no messages, UndoSale's list
                                // is returned unchanged.
                                var messageError = "";
                                foreach (var mensagem in saleRemoteControlResult.MensagemErro)
                                {
                                    messageError += (String.IsNullOrWhiteSpace(messageError) ? "" : "\n") + mensagem;
                                }

                                if (!String.IsNullOrWhiteSpace(messageError))
                                {
                                    saleRemoteControlResult.MensagemErro = new List<string> { String.Format("Erro finalizando a {0}.\n\n{1}", (processandoDevolucao ? "devolução" : "venda"), messageError) };
                                }

                                return saleRemoteControlResult;
                            }
                            break;
                        }
                        catch (Exception ex)
                        {
                            // An exception from AddPreSale is logged as a warning with its message
                            // only. UndoSale receives the exception, and its result is returned as
                            // is, with no wrapping text.
                            Logging.Write(Logging.Event.Warning, "Ocorreu um erro no geração do atendimento Mobile:\r\n" + ex.Message);
                            saleRemoteControlResult = webApi.UndoSale(ljvAtendimento, ljvAtendimentoDevolucaoReferencia, ljvAtendimentoServicoReferencia, ex);
                            return saleRemoteControlResult;
                        }
                    }

                    // Loyalty credit applies to sales only and uses the first CreditoConvenio
                    // payment with a positive value. When the configured program redeems as a
                    // discount, the value is taken off the subtotal discount, the fiscal value and
                    // the total, and recorded as a CreditoIxranoFidelidade discount row. The
                    // payment is then removed from the copy's list, so the payment loop below does
                    // not turn it into an atendimento payment.
                    if (!processandoDevolucao)
                    {
                        var pagtoCreditoConvenioOriginal = item.LjvPedidoPgtoList.Where(it => it.LxIdTipoPgto == (int)TipoPagtoParceiro.CreditoConvenio).FirstOrDefault();
                        if (pagtoCreditoConvenioOriginal != null)
                        {
                            if (pagtoCreditoConvenioOriginal.Valor > 0)
                            {
                                //SETA O CODIGO DO PROGRAMA DE FIDELIDADE USADO
                                var loyaltyId = Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<int>("ID_FIDELIDADE_PROGRAMA", -1);
                                var program = LjvFidelidadeProgramaModel.Query<LjvFidelidadeProgramaModel>(it => it.IdFidelidadePrograma == loyaltyId).FirstOrDefault();

                                //AJUSTA VALORES DA VENDA
                                if (program != null && program.LxTipoResgate == (byte)LoyaltyRedemptionType.Discount)
                                {
                                    ljvAtendimento.ValorDescontoSubtotal = ljvAtendimento.ValorDescontoSubtotal + pagtoCreditoConvenioOriginal.Valor;
                                    ljvAtendimento.ValorCupomFiscal = ljvAtendimento.ValorCupomFiscal - pagtoCreditoConvenioOriginal.Valor;
                                    ljvAtendimento.ValorTotal = ljvAtendimento.ValorTotal - pagtoCreditoConvenioOriginal.Valor;

                                    //INSERE O DESCONTO NA VENDA 
                                    ljvAtendimento.LjvAtendimentoDescontoList.Add(new LjvAtendimentoDesconto()
                                    {
                                        IdAtendimento = ljvAtendimento.IdAtendimento,
                                        IdAtendimentoDesconto = Guid.NewGuid(),
                                        LxOrigemDesconto = LxOrigemDescontoEnum.CreditoIxranoFidelidade,
                                        ValorDesconto = pagtoCreditoConvenioOriginal.Valor,
                                        ValorAcrescimo = 0
                                    });

                                    //REMOVE O PAGTO USADO NO FLUXO
                                    item.LjvPedidoPgtoList.Remove(pagtoCreditoConvenioOriginal);

                                }

                                //VERIFICA SE OS DADOS ESTÃO COMPLETOS
                                var loyaltyCutomQuery = crmPfj.LoyaltyCustomQuery.FirstOrDefault();
                                // The points debit needs the first entry of
                                // crmPfj.LoyaltyCustomQuery and a positive VlrParidadeResgate.
                                // Otherwise the call returns an error directly. This check runs
                                // after the discount adjustment above.
                                if (loyaltyCutomQuery.IsNullOrEmpty() || loyaltyCutomQuery.VlrParidadeResgate <= 0)
                                {
                                    saleRemoteControlResult.Resultado = false;
                                    saleRemoteControlResult.MensagemErro = new List<string> { "Não foi possível calcular o saldo de ixrano do Resgate de fidelidade." };
                                    return saleRemoteControlResult;
                                }

                                //REGISTRA OS IXRANO DEBITADOS NA VENDA
                                ljvAtendimento.LjvAtendimentoFidelidadeList.Add(new LjvAtendimentoFidelidade()
                                {
                                    IdAtendimento = ljvAtendimento.IdAtendimento,
                                    IdFidelidadePrograma = Parameter.GetParameter<short>("ID_FIDELIDADE_PROGRAMA"),
                                    DebitoIxrano = (int)Math.Round((pagtoCreditoConvenioOriginal.Valor.GetValueOrDefault() * loyaltyCutomQuery.VlrParidadeResgate))
                                });

                                // Saves the adjusted totals, the discount row and the points
                                // record on the atendimento before the promotions are applied.
                                ljvAtendimento.Save();
                            }
                        }

                        // The discount reason is written onto the first stored DescontoPedido
                        // discount of this atendimento. The lookup is a query, so it finds only
                        // rows already persisted by AddPreSale or an earlier save. When there is
                        // none, the reason is dropped.
                        if (idMotivoDesconto.HasValue)
                        {
                            var descItem = LjvAtendimentoDesconto.Query<LjvAtendimentoDesconto>(it => it.IdAtendimento == ljvAtendimento.IdAtendimento && it.LxOrigemDesconto == LxOrigemDescontoEnum.DescontoPedido).FirstOrDefault();
                            if (descItem != null)
                            {
                                descItem.IdMotivoDesconto = idMotivoDesconto;
                                descItem.Save();
                            }
                        }
                    }

                    // Updates the control table once the pre-sale exists, before promotions,
                    // payments and Finish change it.
                    webApi.RefreshControlTable(ljvAtendimento);

                    #endregion

                    #region Pedido de acao da promocao

                    // Promotions are loaded by the original order id. In the split-order loop
                    // every copy therefore receives the same promotion actions.
                    LjvAtendimentoAcaoPromocao ljvAtendimentoAcaoPromocaoAdicionado = null;
                    var ljvPedidoAcaoPromocao = LjvPedidoAcaoPromocao.Query<LjvPedidoAcaoPromocao>(it => it.IdPedido == idPedido).ToList();
                    try
                    {
                        // Each action handles only three offer types. The order-level discount
                        // goes through SetDiscountValue with Manual origin. An item discount finds
                        // the first atendimento item with the action's IdSku. A freight discount
                        // also finds an item by IdSku and uses the item overload with
                        // DescontoGerencial origin. Actions of any other type add nothing.
                        foreach (var ljvPedidoAcaoPromocaoItem in ljvPedidoAcaoPromocao)
                        {
                            //DESCONTO PEDIDO
                            if (ljvPedidoAcaoPromocaoItem.LxPromocaoTipoOferta == (int)AcaoPromocaoTipoOfertaEnum.DescontoPedido)
                            {
                                if (ljvAtendimento.SetDiscountValue(LxOrigemDescontoEnum.Manual, (decimal)ljvPedidoAcaoPromocaoItem.ValorDescontoEfetivo, false, false, null, null, ljvPedidoAcaoPromocaoItem.IdPromocao))
                                {
                                    ljvAtendimentoAcaoPromocaoAdicionado = new LjvAtendimentoAcaoPromocao
                                    {
                                        IdAtendimento = ljvAtendimento.IdAtendimento,
                                        LjvAtendimentoRef = null,
                                        IdPromocao = ljvPedidoAcaoPromocaoItem.IdPromocao,
                                        TextoComprovanteEfetivo = string.Empty,
                                        TextoComprovanteOffline = string.Empty,
                                        IndicaPromocaoPagamento = false,
                                        CodigoCupom = string.Empty,
                                        QuantidadePinCode = 0,
                                        IndicaOffline = false,
                                        IndicaPagamento = false
                                    };
                                }
                                else
                                {
                                    // A discount the atendimento refuses undoes the sale and
                                    // returns UndoSale's result with no extra message.
                                    return saleRemoteControlResult = webApi.UndoSale(ljvAtendimento);
                                }
                            }

                            //DESCONTO NUM ITEM ESPECÍFICO
                            if (ljvPedidoAcaoPromocaoItem.LxPromocaoTipoOferta == (int)AcaoPromocaoTipoOfertaEnum.DescontoEitemEspecifico)
                            {
                                var ljvAtendimentoItem = ljvAtendimento.LjvAtendimentoItemList.Where(it => it.IdSku == ljvPedidoAcaoPromocaoItem.IdSku).FirstOrDefault();

                                if (ljvAtendimentoItem != null)
                                {
                                    if (ljvAtendimento.SetItemDiscountValue(ljvAtendimentoItem,
                                                                       (decimal)ljvPedidoAcaoPromocaoItem.ValorDescontoEfetivo,
                                                                       origemDesconto: LxOrigemDescontoEnum.Manual,
                                                                       idPromotion: ljvPedidoAcaoPromocaoItem.IdPromocao))
                                    {
                                        ljvAtendimentoAcaoPromocaoAdicionado = new LjvAtendimentoAcaoPromocao
                                        {
                                            IdAtendimento = ljvAtendimento.IdAtendimento,
                                            LjvAtendimentoRef = null,
                                            IdPromocao = ljvPedidoAcaoPromocaoItem.IdPromocao,
                                            TextoComprovanteEfetivo = string.Empty,
                                            TextoComprovanteOffline = string.Empty,
                                            IndicaPromocaoPagamento = false,
                                            CodigoCupom = string.Empty,
                                            QuantidadePinCode = 0,
                                            IndicaOffline = false,
                                            IndicaPagamento = false
                                        };
                                    }
                                    else
                                    {
                                        return saleRemoteControlResult = webApi.UndoSale(ljvAtendimento);
                                    }
                                }
                                else
                                {
                                    // When no atendimento item has the action's IdSku, the sale is
                                    // undone and a message naming the SKU is appended to
                                    // UndoSale's messages.
                                    saleRemoteControlResult = webApi.UndoSale(ljvAtendimento);
                                    saleRemoteControlResult.MensagemErro.Add(string.Format("Atendimento item com idSku: {0} não encontrado", ljvPedidoAcaoPromocaoItem.IdSku));
                                    return saleRemoteControlResult;
                                }
                            }

                            //DESCONTO NO FRETE
                            if (ljvPedidoAcaoPromocaoItem.LxPromocaoTipoOferta == (int)AcaoPromocaoTipoOfertaEnum.DescontoFrete)
                            {
                                var ljvAtendimentoItem = ljvAtendimento.LjvAtendimentoItemList.Where(it => it.IdSku == ljvPedidoAcaoPromocaoItem.IdSku).FirstOrDefault();

                                if (ljvAtendimentoItem != null)
                                {
                                    if (ljvAtendimento.SetDiscountValue(LxOrigemDescontoEnum.DescontoGerencial,
                                                                        ljvAtendimentoItem,
                                                                        (decimal)ljvPedidoAcaoPromocaoItem.ValorDescontoEfetivo,
                                                                        false, false, null, null,
                                                                        ljvPedidoAcaoPromocaoItem.IdPromocao))
                                    {
                                        ljvAtendimentoAcaoPromocaoAdicionado = new LjvAtendimentoAcaoPromocao
                                        {
                                            IdAtendimento = ljvAtendimento.IdAtendimento,
                                            LjvAtendimentoRef = null,
                                            IdPromocao = ljvPedidoAcaoPromocaoItem.IdPromocao,
                                            TextoComprovanteEfetivo = string.Empty,
                                            TextoComprovanteOffline = string.Empty,
                                            IndicaPromocaoPagamento = false,
                                            CodigoCupom = string.Empty,
                                            QuantidadePinCode = 0,
                                            IndicaOffline = false,
                                            IndicaPagamento = false
                                        };
                                    }
                                    else
                                    {
                                        return saleRemoteControlResult = webApi.UndoSale(ljvAtendimento);
                                    }
                                }
                                else
                                {
                                    saleRemoteControlResult = webApi.UndoSale(ljvAtendimento);
                                    saleRemoteControlResult.MensagemErro.Add(string.Format("Atendimento item com idSku: {0} não encontrado", ljvPedidoAcaoPromocaoItem.IdSku));
                                    return saleRemoteControlResult;
                                }
                            }

                            // A link record is added and saved with SaveSingle for each accepted
                            // discount. The variable is reset after every action so one record is
                            // never added twice.
                            if (ljvAtendimentoAcaoPromocaoAdicionado != null)
                            {
                                ljvAtendimento.LjvAtendimentoAcaoPromocaoList.Add(ljvAtendimentoAcaoPromocaoAdicionado);
                                ljvAtendimento.SaveSingle();
                            }

                            ljvAtendimentoAcaoPromocaoAdicionado = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception while applying promotions replaces the messages with the
                        // exception text and its inner exception's text. This handler returns
                        // without calling UndoSale.
                        saleRemoteControlResult.Resultado = false;
                        saleRemoteControlResult.MensagemErro = new List<string>();
                        saleRemoteControlResult.MensagemErro.Add(ex.Message);
                        if (ex.InnerException != null)
                        {
                            saleRemoteControlResult.MensagemErro.Add(ex.InnerException.Message);
                        }
                        return saleRemoteControlResult;
                    }
                    #endregion

                    #region Formas de pagamento

                    // A return gets a single payment for its full ValorTotal, in cash, or as
                    // DebitoConvenio when that flag is set. Its id is kept in
                    // idAtendimentoPgtoOrigem so that, in the two-pass loop, the sale pass can
                    // point this payment at its own cash payment.
                    if (processandoDevolucao)
                    {
                        idAtendimentoPgtoOrigem = Guid.NewGuid();
                        ljvAtendimento.LjvAtendimentoPgtoList.Add(new LjvAtendimentoPgto
                        {
                            IdAtendimento = ljvAtendimento.IdAtendimento,
                            IdAtendimentoPgto = idAtendimentoPgtoOrigem,
                            IdAtendimentoPgtoDestino = ljvAtendimento.IdAtendimentoPgtoDestinoMobile,
                            LxIdTipoPgto = (byte)(passarDebitoConvenioNaVenda ? TipoPagtoParceiro.DebitoConvenio : TipoPagtoParceiro.Dinheiro),
                            Parcela = 1,
                            Valor = ljvAtendimento.ValorTotal,
                            Vencimento = DateTime.Today,
                            ParcelasCartao = 1,
                            Troco = 0
                        });
                    }
                    else
                    {
                        // In this loop valorTotalAtendimento is never given the atendimento total.
                        // Only the second pass of the two-pass loop sets it. valorPagamentos adds
                        // up every payment of the copy.
                        var valorTotalAtendimento = 0M;
                        var valorPagamentos = 0M;

                        // Each order payment becomes an atendimento payment. ValorPago is the
                        // change plus the value, so a 50 payment with 10 change gives a ValorPago
                        // of 60.
                        foreach (var ljvPedidoFormaPagtoItem in item.LjvPedidoPgtoList)
                        {
                            valorPagamentos = valorPagamentos + ljvPedidoFormaPagtoItem.Valor.Value;

                            var ljvAtendimentoPgto = new LjvAtendimentoPgto();
                            ljvAtendimentoPgto.CopyPropertiesFrom(ljvPedidoFormaPagtoItem);
                            ljvAtendimentoPgto.IdAtendimento = ljvAtendimento.IdAtendimento;
                            ljvAtendimentoPgto.ValorPago = ljvPedidoFormaPagtoItem.Troco.GetValueOrDefault() + ljvAtendimentoPgto.Valor.GetValueOrDefault();

                            // Self-checkout orders compute change while no payment added so far
                            // carries positive change and the payment type is not 16. The change
                            // is the freight plus the non-fiscal service lines (price × quantity)
                            // when no participant of a non-fiscal item is indicated and splitting
                            // is disabled. For example, freight 15 plus two services at 20 gives
                            // 55. Because that branch already requires splitting off, its split
                            // test always yields the sum.
                            if (item.LxPedidoOrigem == LxPedidoOrigemEnum.SelfCheckout || item.LxPedidoOrigem == LxPedidoOrigemEnum.SelfCheckoutPdv)
                            {
                                if (ljvAtendimento.LjvAtendimentoPgtoList.Where(it => it.Troco > 0).Count() == 0 && ljvPedidoFormaPagtoItem.LxIdTipoPgto != 16)
                                {
                                    var valorProdutosCredencialNaoFiscalEntrega = 0M;
                                    var valorServicoCredencialNaoFiscal = 0M;


                                    if (item.LjvPedidoEntregaList != null && item.LjvPedidoEntregaList.Count() > 0 )
                                    {
                                        valorProdutosCredencialNaoFiscalEntrega = item.LjvPedidoEntregaList.Sum(it => it.ValorFrete.GetValueOrDefault());
                                    }


                                    valorServicoCredencialNaoFiscal = item.LjvPedidoItemList.Where(it => it.LxTipoItem == LxTipoItemEnum.ServicoBanda ||
                                                                                                         it.LxTipoItem == LxTipoItemEnum.ServicoCreditoLoja ||
                                                                                                         it.LxTipoItem == LxTipoItemEnum.ServicoPronto ||
                                                                                                         it.LxTipoItem == LxTipoItemEnum.ServicoSob).Sum(it => it.PrecoLiquidoItem * it.QtdeLiquidaItem);

                                    if (!ljvAtendimento.IndicaParticipanteDoItemNaoFiscal() && !HabilitaSplitPedido)
                                    {
                                        ljvAtendimentoPgto.Troco = HabilitaSplitPedido ? 0 : (valorProdutosCredencialNaoFiscalEntrega + valorServicoCredencialNaoFiscal);
                                    }
                                    else
                                    {
                                        ljvAtendimentoPgto.Troco = 0;
                                    }
                                }
                                else if (ljvPedidoFormaPagtoItem.GetType().GetRuntimeProperty("Troco") == null)
                                {
                                    ljvAtendimentoPgto.Troco = 0;
                                }
                            }
                            else
                            {
                                if (ljvPedidoFormaPagtoItem.GetType().GetRuntimeProperty("Troco") == null)
                                {
                                    ljvAtendimentoPgto.Troco = 0;
                                }
                            }


                            // A fresh id is set after the copy, so whatever id the copy carried
                            // over is replaced.
                            ljvAtendimentoPgto.IdAtendimentoPgto = Guid.NewGuid();


                            // When passarDebitoConvenioNaVenda is set, only the first
                            // DebitoConvenio payment is affected, because the flag is cleared
                            // right after. If the return-plus-sale credit flag is also set, that
                            // payment is turned into cash worth the sum of the non-cancelled
                            // items, and its id becomes the destination for the return payment.
                            if (passarDebitoConvenioNaVenda)
                            {
                                if (ljvPedidoFormaPagtoItem.LxIdTipoPgto == (int)TipoPagtoParceiro.DebitoConvenio)
                                {
                                    if (passarCreditoConvenioNaDevolucao)
                                    {
                                        ljvAtendimentoPgto.LxIdTipoPgto = (byte)TipoPagtoParceiro.Dinheiro;
                                        ljvAtendimentoPgto.Valor = ljvAtendimento.LjvAtendimentoItemList.Where(it => !it.ItemCancelado).Sum(it => it.ValorItem);
                                        idAtendimentoDevolucao = ljvAtendimentoPgto.IdAtendimentoPgto;
                                    }
                                    passarDebitoConvenioNaVenda = false;
                                }
                            }
                            ljvAtendimento.LjvAtendimentoPgtoList.Add(ljvAtendimentoPgto);
                        }



                        // Points already used on the order are recorded only when IndicaFidelidade
                        // is true and FidelidadeIxranoUtilizados is above zero. Null at either
                        // step skips it.
                        if (item.IndicaFidelidade.HasValue)
                        {
                            if (item.IndicaFidelidade.Value)
                            {
                                if (item.FidelidadeIxranoUtilizados.HasValue)
                                {
                                    if (item.FidelidadeIxranoUtilizados.Value > 0)
                                    {
                                        ljvAtendimento.LjvAtendimentoFidelidadeList.Add(new LjvAtendimentoFidelidade()
                                        {
                                            IdAtendimento = ljvAtendimento.IdAtendimento,
                                            LjvAtendimentoRef = ljvAtendimento,
                                            IdFidelidadePrograma = Parameter.GetParameter<short>("ID_FIDELIDADE_PROGRAMA"),
                                            DebitoIxrano = item.FidelidadeIxranoUtilizados.GetValueOrDefault()

                                        });
                                    }
                                }
                            }
                        }


                        // The leftover return value is settled as a cash payment by the same rule
                        // as in the two-pass loop. In this loop valorRestante and
                        // valorTotalAtendimento are never set from the atendimento, so both stay 0
                        // here. idAtendimentoDevolucao is replaced by the id of this new payment.
                        if (fendReferencia)
                        {
                            var restanteJaUsado = 0M;
                            var restanteNaoUsado = 0M;
                            if (valorPagamentos + valorRestante > valorTotalAtendimento)
                            {
                                restanteJaUsado = valorRestante + valorPagamentos - valorTotalAtendimento;
                                restanteNaoUsado = valorRestante - restanteJaUsado;
                                remontaPedido = false;
                            }
                            else if (valorPagamentos + valorRestante == valorTotalAtendimento)
                            {
                                restanteNaoUsado = valorRestante;
                                remontaPedido = false;
                            }

                            idAtendimentoDevolucao = Guid.NewGuid();
                            ljvAtendimento.LjvAtendimentoPgtoList.Add(new LjvAtendimentoPgto
                            {
                                IdAtendimento = ljvAtendimento.IdAtendimento,
                                IdAtendimentoPgto = idAtendimentoDevolucao,
                                LxIdTipoPgto = (byte)TipoPagtoParceiro.Dinheiro,
                                Parcela = 1,
                                Valor = restanteNaoUsado,
                                ValorPago = restanteNaoUsado,
                                Vencimento = DateTime.Today,
                                ParcelasCartao = 1,
                                Troco = 0
                            });
                        }
                    }
                    // Error messages are cleared before the payment check, so a later failure
                    // starts from an empty list.
                    saleRemoteControlResult.MensagemErro = new List<string>();
                    // A sale copy fails with "Não foi passada nenhuma forma de pagamento." when
                    // finalizaVenda and remontaPedido are set and none of its payments carries its
                    // own IdPedido. Payments removed earlier count against it. For example, a
                    // product copy whose only payment went to another store has none left and is
                    // undone here, unless the leftover step has cleared remontaPedido.
                    if (finalizaVenda && remontaPedido && item.LjvPedidoPgtoList.Where(it => it.IdPedido == item.IdPedido).Count() == 0 && !processandoDevolucao)
                    {
                        saleRemoteControlResult = webApi.UndoSale(ljvAtendimento, ljvAtendimentoDevolucaoReferencia, ljvAtendimentoServicoReferencia);
                        saleRemoteControlResult.Resultado = false;
                        saleRemoteControlResult.MensagemErro = new List<string> { "Não foi passada nenhuma forma de pagamento." };
                        Logging.Write(Logging.Event.Information, saleRemoteControlResult.MensagemErro.FirstOrDefault(), new ParameterHashLog(null));
                        return saleRemoteControlResult;
                    }

                    #endregion

                    #region Intermediador
                    // With INTERMEDIADOR_HABILITA on and an intermediary CNPJ present, the first
                    // active intermediary with that CNPJ is copied field by field into a new
                    // object, rather than the queried row being attached. Without a match,
                    // CurrentIntermediator is left untouched.
                    if (Parameter.GetParameter<bool>("INTERMEDIADOR_HABILITA") && ljvAtendimento.CnpjIntermediador != null)
                    {
                        var intermediator = LjvIntermediador.Query<LjvIntermediador>(it => it.CNPJIntermediador == ljvAtendimento.CnpjIntermediador && it.Inativo == 0).FirstOrDefault();
                        if (intermediator != null)
                        {
                            ljvAtendimento.CurrentIntermediator = new LjvIntermediador();
                            ljvAtendimento.CurrentIntermediator.IdIntermediador = intermediator.IdIntermediador;
                            ljvAtendimento.CurrentIntermediator.Intermediador = intermediator.Intermediador;
                            ljvAtendimento.CurrentIntermediator.IdCadIntermediador = intermediator.IdCadIntermediador;
                            ljvAtendimento.CurrentIntermediator.CNPJIntermediador = intermediator.CNPJIntermediador;
                        }
                    }
                    #endregion

                    #region Finaliza atendimento

                    // The fiscal file is reloaded and its original type recorded right before
                    // Finish, so the document is issued with the current fiscal configuration.
                    FiscalFile.Default.LoadFiscalFile();
                    FiscalFile.Default.FiscalTypeOriginal = FiscalFile.Default.FiscalType;

                    // Finish uses the same retry count of 0, so a failure is undone and returned
                    // on the first attempt. The message puts the atendimento's
                    // SaleRemoteControlMessageError first, then UndoSale's messages, joined with
                    // "\n" and wrapped in the "Erro finalizando" text.
                    var tries = 0;
                    while (true)
                    {
                        try
                        {
                            if (!ljvAtendimento.Finish(false, false, desabilitaImpressora))
                            {
                                saleRemoteControlResult = webApi.UndoSale(ljvAtendimento, ljvAtendimentoDevolucaoReferencia, ljvAtendimentoServicoReferencia);

                                tries++;
                                if (tries <= retryTimesAddPreSale)
                                {
                                    webApi.SetMessageTry();
                                    continue;
                                }

                                var messageError = "";
                                if (!String.IsNullOrEmpty(ljvAtendimento.SaleRemoteControlMessageError))
                                {
                                    messageError = ljvAtendimento.SaleRemoteControlMessageError;
                                }
                                foreach (var mensagem in saleRemoteControlResult.MensagemErro)
                                {
                                    messageError += (String.IsNullOrWhiteSpace(messageError) ? "" : "\n") + mensagem;
                                }

                                if (!String.IsNullOrWhiteSpace(messageError))
                                {
                                    saleRemoteControlResult.MensagemErro = new List<string> { String.Format("Erro finalizando a {0}.\n\n{1}", (processandoDevolucao ? "devolução" : "venda"), messageError) };
                                }

                                return saleRemoteControlResult;
                            }

                            // The save after a successful Finish persists ljvPedido, which in this
                            // loop is the order chosen before the loop, not the current copy in
                            // item.
                            ljvPedido.Save();
                            break;
                        }
                        catch (Exception ex)
                        {
                            // An exception from Finish is logged with the full exception chain.
                            // UndoSale gets the exception, and its messages are replaced by one
                            // wrapped line holding only ex.Message.
                            Logging.Write(Logging.Event.Warning, String.Format("Ocorreu um erro ao finalizar o atendimento  {0} via SaleRemoteControl:\r\n", ljvAtendimento.IdAtendimento) + ex.GetCompleteExceptionMessage());

                            saleRemoteControlResult = webApi.UndoSale(ljvAtendimento, ljvAtendimentoDevolucaoReferencia, ljvAtendimentoServicoReferencia, ex);

                            saleRemoteControlResult.MensagemErro = new List<string> { String.Format("Erro finalizando a {0}.\n\n{1}", (processandoDevolucao ? "devolução" : "venda"), ex.Message) };
                            saleRemoteControlResult.Resultado = false;

                            return saleRemoteControlResult;
                        }
                    }

                    // Refreshes the control table again after Finish, so it reflects the finished
                    // atendimento.
                    webApi.RefreshControlTable(ljvAtendimento);

                    // One DocFiscal is added per fiscal document, and the list accumulates across
                    // copies because the result object is not replaced on success. With an access
                    // key, ChaveNfe is the key, "-" and the day of the month of authorization, for
                    // example "KEY-7", and it stays unset when there is no authorization time.
                    // Without a key it is number-series, for example 123 and 1 give "123-1".
                    if (ljvAtendimento.LjvAtendimentoDocFiscalList != null && ljvAtendimento.LjvAtendimentoDocFiscalList.Count > 0)
                    {
                        foreach (var nota in ljvAtendimento.LjvAtendimentoDocFiscalList)
                        {
                            var notaFiscalResultado = new Beltaro.OmniPOS.ServiceClient.RemoteControl.DocFiscal();

                            if (nota != null && nota.ChaveAcesso != null)
                            {
                                if (nota.DataHoraAutorizacao != null)
                                { 

                                    notaFiscalResultado.ChaveNfe = nota.ChaveAcesso + "-"+ nota.DataHoraAutorizacao.Value.Day;
                                }

                            }
                            else
                            {
                                notaFiscalResultado.ChaveNfe = nota.NumeroDocumento + "-" + nota.SerieDocumento;
                            }



                            notaFiscalResultado.IdAtendimento = ljvAtendimento.IdAtendimento;
                            notaFiscalResultado.NumeroAtendimento = ljvAtendimento.NumeroAtendimento;
                            notaFiscalResultado.IdIntegracaoReshop = ljvAtendimento.IdIntegracaoReshop;

                            // A document counts as successful only when a DANFE XML with the same
                            // IdAtendimentoDocFiscal exists. Its XML is then attached. The
                            // authorization URL is copied whether or not the XML was found.
                            var XML = ljvAtendimento.DanfeXmlList.Where(it => it.IdAtendimentoDocFiscal == nota.IdAtendimentoDocFiscal).FirstOrDefault();
                            if (XML != null)
                            {
                                notaFiscalResultado.xml = XML.Xml;
                                notaFiscalResultado.Resultado = true;
                            }
                            notaFiscalResultado.UrlAutorizacao = nota.UrlDanfe;
                            saleRemoteControlResult.DocFiscalList.Add(notaFiscalResultado);
                        }
                    }

                    #endregion

                    #region Remove da lista de processamentos

                    // After each finished copy the result is marked successful and the order's
                    // first SaleRemoteControl entry is taken off the shared message list. In this
                    // loop that removal already happens after the first copy.
                    saleRemoteControlResult.Resultado = true;
                    RemoteControlWebApi.RemoteControlMessagesResultList.Remove(RemoteControlWebApi.RemoteControlMessagesResultList.FirstOrDefault(it => it.OperationType == OperationType.SaleRemoteControl && it.Id == idPedido));
                    saleRemoteControlResult.MensagemErro = new List<string>();

                    #endregion

                    #region Atualiza a tabela de controle do pedido finalizado

                    // When the control transaction for this order and atendimento has StatusPedido
                    // 5, the control table is refreshed once more with the extra flag set.
                    var pedidoVenda = SrcSaleRemoteControlTransactions.Query<SrcSaleRemoteControlTransactions>(it => it.IdPedido == idPedido && it.IdAtendimento == ljvAtendimento.IdAtendimento).FirstOrDefault();
                    if (pedidoVenda != null && pedidoVenda.StatusPedido == 5)
                    {
                        webApi.RefreshControlTable(ljvAtendimento, true);
                    }

                    #endregion
                }
                // The split-order path ends here. A failure in any copy returns earlier and skips
                // the copies after it.
                return saleRemoteControlResult;
            }

            // The two-pass loop always processes ljvPedido. In the first pass that is the return
            // copy when one exists, otherwise the whole order. A second pass happens only when a
            // product copy exists, and outside the split path that implies a return copy, so the
            // first pass is always the return in that case.
            for (int i = 1; i <= 2; i++)
            {
                // Setup mirrors the split-order loop but reads everything from ljvPedido. The
                // shipment flags, self-checkout flag, origin, intermediary CNPJ and attendance
                // type therefore follow whichever copy is being processed.
                var ljvAtendimento = BeltaroActivator.CreateInstance<LjvAtendimento>();
                ljvAtendimento.IsSaleRemoteControl = true;
                ljvAtendimento.IsFaturamentoAutomatico = isFaturamentoAutomatico;
                ljvAtendimento.IndicaFaturamentoAutomatico = isFaturamentoAutomatico;
                if (ljvPedido.AtendimentoPedidoOms)
                {
                    ljvAtendimento.IsExecutedFinishFromOMS = ljvPedido.LxTipoEntrega == (int)LxTipoEntregaEnum.Shipment;
                    ljvAtendimento.IndicaPedidoShipment = ljvPedido.LxTipoEntrega == (int)LxTipoEntregaEnum.Shipment;
                }
                

                #region Systemappend

                webApi.AnotherExec = anotherExec;
                ljvAtendimento.DisplayMessageWindow += new BindableBase.DisplayMessageFunc(webApi.DisplayMessageWindow);
                ljvAtendimento.DisplayStatusWindow += new EventHandler<DisplayMessageWindowEventArgs>(webApi.DisplayStatusWindow);

                ljvAtendimento.Start(terminalStatus.IdCaixaCtrl.Value, true);
                ljvAtendimento.IndicaSelfCheckout = ljvPedido.LxPedidoOrigem == LxPedidoOrigemEnum.OmniAppDevOnline;

                ljvAtendimento.IsSaleRemoteControl = true;

                #endregion

                #region App data

                ljvAtendimento.SerieOficialSAT = serieOficialSAT;
                ljvAtendimento.IdPedido = idPedido;
                ljvAtendimento.LxPedidoOrigem = ljvPedido.LxPedidoOrigem;
                ljvAtendimento.CpfCnpj = cpfCnpj;
                ljvAtendimento.CnpjIntermediador = ljvPedido.CnpjIntermediador;
                ljvAtendimento.LxTipoAtendimento = processandoDevolucao ? LxTipoAtendimentoEnum.DevolucaoSaneada : LxTipoAtendimentoEnum.VendaProduto;

                // Only the return pass sends its invoice offline. After the first pass
                // processandoDevolucao is cleared, so the sale pass does not.
                if (processandoDevolucao)
                {
                    ljvAtendimento.SendInvoiceOffline = true;
                }

                // The customer document is tied to the fiscal document on every pass when cpfCnpj
                // is non-empty, so a return and its sale share it.
                ljvAtendimento.AssociarDocCupomFiscal = !string.IsNullOrEmpty(ljvAtendimento.CpfCnpj);

                var generateDanfe = ljvAtendimento.GetType().GetRuntimeProperty("GenerateDanfeImage");
                if (generateDanfe != null)
                {
                    generateDanfe.SetValue(ljvAtendimento, true);
                }

                ljvAtendimento.InvoiceOptionsRequest = new InvoiceOptions { PrintInvoice = true, PrintAddress = true, SendInvoiceMail = true };
                if (!email.IsNullOrEmpty())
                {
                    ljvAtendimento.InvoiceOptionsRequest.OtherMailDestination = email;
                }

                // DatabaseModel ids are set again on each pass before AddPreSale.
                DatabaseModel.IdLoja = idLoja;
                DatabaseModel.IdTerminal = idTerminal;

                var trysAddPreSale = 0;
                var retryTimesAddPreSale = 0;
                while (true)
                {
                    try
                    {
                        // The pre-sale receives the convênio flags decided before the loop. In the
                        // sale pass passarDebitoConvenioNaVenda may already have been cleared by
                        // the return pass's payment loop.
                        if (!ljvAtendimento.AddPreSale(ljvPedido,
                                                       crmPfj,
                                                       passarDebitoConvenioNaVenda,
                                                       passarCreditoConvenioNaDevolucao))
                        {
                            // With a retry count of 0, a failed pre-sale is undone and returned at
                            // once. In the sale pass the return reference is passed, so UndoSale
                            // also knows about the finished return.
                            saleRemoteControlResult = webApi.UndoSale(ljvAtendimento, ljvAtendimentoDevolucaoReferencia, ljvAtendimentoServicoReferencia);

                            trysAddPreSale++;
                            if (trysAddPreSale <= retryTimesAddPreSale)
                            {
                                webApi.SetMessageTry();
                                continue;
                            }

                            var messageError = "";
                            foreach (var item in saleRemoteControlResult.MensagemErro)
                            {
                                messageError += (String.IsNullOrWhiteSpace(messageError) ? "" : "\n") + item;
                            }

                            if (!String.IsNullOrWhiteSpace(messageError))
                            {
                                saleRemoteControlResult.MensagemErro = new List<string> { String.Format("Erro finalizando a {0}.\n\n{1}", (processandoDevolucao ? "devolução" : "venda"), messageError) };
                            }

                            return saleRemoteControlResult;
                        }
                        break;
                    }
                    catch (Exception ex)
                    {
                        Logging.Write(Logging.Event.Warning, "Ocorreu um erro no geração do atendimento Mobile:\r\n" + ex.Message);
                        saleRemoteControlResult = webApi.UndoSale(ljvAtendimento, ljvAtendimentoDevolucaoReferencia, ljvAtendimentoServicoReferencia, ex);
                        return saleRemoteControlResult;
                    }
                }

                // Loyalty credit runs only in the sale pass and works as in the split loop. The
                // CreditoConvenio payment is removed from ljvPedido's own list, so it is not
                // copied into the atendimento's payments below.
                if (!processandoDevolucao)
                {
                    var pagtoCreditoConvenioOriginal = ljvPedido.LjvPedidoPgtoList.Where(it => it.LxIdTipoPgto == (int)TipoPagtoParceiro.CreditoConvenio).FirstOrDefault();
                    if (pagtoCreditoConvenioOriginal != null)
                    {
                        if (pagtoCreditoConvenioOriginal.Valor > 0)
                        {
                            //SETA O CODIGO DO PROGRAMA DE FIDELIDADE USADO
                            var loyaltyId = Beltaro.OmniPOS.Base.Business.Parameter.GetParameter<int>("ID_FIDELIDADE_PROGRAMA", -1);
                            var program = LjvFidelidadeProgramaModel.Query<LjvFidelidadeProgramaModel>(it => it.IdFidelidadePrograma == loyaltyId).FirstOrDefault();

                            //AJUSTA VALORES DA VENDA
                            if (program != null && program.LxTipoResgate == (byte)LoyaltyRedemptionType.Discount)
                            {
                                ljvAtendimento.ValorDescontoSubtotal = ljvAtendimento.ValorDescontoSubtotal + pagtoCreditoConvenioOriginal.Valor;
                                ljvAtendimento.ValorCupomFiscal = ljvAtendimento.ValorCupomFiscal - pagtoCreditoConvenioOriginal.Valor;
                                ljvAtendimento.ValorTotal = ljvAtendimento.ValorTotal - pagtoCreditoConvenioOriginal.Valor;

                                //INSERE O DESCONTO NA VENDA 
                                ljvAtendimento.LjvAtendimentoDescontoList.Add(new LjvAtendimentoDesconto()
                                {
                                    IdAtendimento = ljvAtendimento.IdAtendimento,
                                    IdAtendimentoDesconto = Guid.NewGuid(),
                                    LxOrigemDesconto = LxOrigemDescontoEnum.CreditoIxranoFidelidade,
                                    ValorDesconto = pagtoCreditoConvenioOriginal.Valor,
                                    ValorAcrescimo = 0
                                });

                                //REMOVE O PAGTO USADO NO FLUXO
                                ljvPedido.LjvPedidoPgtoList.Remove(pagtoCreditoConvenioOriginal);

                            }

                            //VERIFICA SE OS DADOS ESTÃO COMPLETOS
                            var loyaltyCutomQuery = crmPfj.LoyaltyCustomQuery.FirstOrDefault();
                            // Needs the first LoyaltyCustomQuery entry with a positive parity.
                            // Otherwise the call returns an error with no UndoSale, after the
                            // discount adjustment has already been applied in memory.
                            if (loyaltyCutomQuery.IsNullOrEmpty() || loyaltyCutomQuery.VlrParidadeResgate <= 0)
                            {
                                saleRemoteControlResult.Resultado = false;
                                saleRemoteControlResult.MensagemErro = new List<string> { "Não foi possível calcular o saldo de ixrano do Resgate de fidelidade." };
                                return saleRemoteControlResult;
                            }

                            //REGISTRA OS IXRANO DEBITADOS NA VENDA
                            ljvAtendimento.LjvAtendimentoFidelidadeList.Add(new LjvAtendimentoFidelidade()
                            {
                                IdAtendimento = ljvAtendimento.IdAtendimento,
                                IdFidelidadePrograma = Parameter.GetParameter<short>("ID_FIDELIDADE_PROGRAMA"),
                                DebitoIxrano = (int)Math.Round((pagtoCreditoConvenioOriginal.Valor.GetValueOrDefault() * loyaltyCutomQuery.VlrParidadeResgate))
                            });

                            // Persists the loyalty adjustments before promotions run, so the
                            // discount-reason query below can see stored rows.
                            ljvAtendimento.Save();
                        }
                    }

                    // Attaches idMotivoDesconto to the first stored DescontoPedido discount of
                    // this atendimento, in the sale pass only.
                    if (idMotivoDesconto.HasValue)
                    {
                        var descItem = LjvAtendimentoDesconto.Query<LjvAtendimentoDesconto>(it => it.IdAtendimento == ljvAtendimento.IdAtendimento && it.LxOrigemDesconto == LxOrigemDescontoEnum.DescontoPedido).FirstOrDefault();
                        if (descItem != null)
                        {
                            descItem.IdMotivoDesconto = idMotivoDesconto;
                            descItem.Save();
                        }
                    }
                }

                webApi.RefreshControlTable(ljvAtendimento);

                #endregion

                #region Pedido de acao da promocao

                LjvAtendimentoAcaoPromocao ljvAtendimentoAcaoPromocaoAdicionado = null;
                // Promotions are loaded for the original order id in both passes, so the return
                // pass applies them too when the return atendimento has the matching items.
                var ljvPedidoAcaoPromocao = LjvPedidoAcaoPromocao.Query<LjvPedidoAcaoPromocao>(it => it.IdPedido == idPedido).ToList();
                try
                {
                    foreach (var ljvPedidoAcaoPromocaoItem in ljvPedidoAcaoPromocao)
                    {
                        //DESCONTO PEDIDO
                        if (ljvPedidoAcaoPromocaoItem.LxPromocaoTipoOferta == (int)AcaoPromocaoTipoOfertaEnum.DescontoPedido)
                        {
                            if (ljvAtendimento.SetDiscountValue(LxOrigemDescontoEnum.Manual, (decimal)ljvPedidoAcaoPromocaoItem.ValorDescontoEfetivo, false, false, null, null, ljvPedidoAcaoPromocaoItem.IdPromocao))
                            {
                                ljvAtendimentoAcaoPromocaoAdicionado = new LjvAtendimentoAcaoPromocao
                                {
                                    IdAtendimento = ljvAtendimento.IdAtendimento,
                                    LjvAtendimentoRef = null,
                                    IdPromocao = ljvPedidoAcaoPromocaoItem.IdPromocao,
                                    TextoComprovanteEfetivo = string.Empty,
                                    TextoComprovanteOffline = string.Empty,
                                    IndicaPromocaoPagamento = false,
                                    CodigoCupom = string.Empty,
                                    QuantidadePinCode = 0,
                                    IndicaOffline = false,
                                    IndicaPagamento = false
                                };
                            }
                            else
                            {
                                return saleRemoteControlResult = webApi.UndoSale(ljvAtendimento);
                            }
                        }

                        //DESCONTO NUM ITEM ESPECÍFICO
                        if (ljvPedidoAcaoPromocaoItem.LxPromocaoTipoOferta == (int)AcaoPromocaoTipoOfertaEnum.DescontoEitemEspecifico)
                        {
                            var ljvAtendimentoItem = ljvAtendimento.LjvAtendimentoItemList.Where(it => it.IdSku == ljvPedidoAcaoPromocaoItem.IdSku).FirstOrDefault();

                            if (ljvAtendimentoItem != null)
                            {
                                if (ljvAtendimento.SetItemDiscountValue(ljvAtendimentoItem,
                                                                   (decimal)ljvPedidoAcaoPromocaoItem.ValorDescontoEfetivo,
                                                                   origemDesconto: LxOrigemDescontoEnum.Manual,
                                                                   idPromotion: ljvPedidoAcaoPromocaoItem.IdPromocao))
                                {
                                    ljvAtendimentoAcaoPromocaoAdicionado = new LjvAtendimentoAcaoPromocao
                                    {
                                        IdAtendimento = ljvAtendimento.IdAtendimento,
                                        LjvAtendimentoRef = null,
                                        IdPromocao = ljvPedidoAcaoPromocaoItem.IdPromocao,
                                        TextoComprovanteEfetivo = string.Empty,
                                        TextoComprovanteOffline = string.Empty,
                                        IndicaPromocaoPagamento = false,
                                        CodigoCupom = string.Empty,
                                        QuantidadePinCode = 0,
                                        IndicaOffline = false,
                                        IndicaPagamento = false
                                    };
                                }
                                else
                                {
                                    return saleRemoteControlResult = webApi.UndoSale(ljvAtendimento);
                                }
                            }
                            else
                            {
                                saleRemoteControlResult = webApi.UndoSale(ljvAtendimento);
                                saleRemoteControlResult.MensagemErro.Add(string.Format("Atendimento item com idSku: {0} não encontrado", ljvPedidoAcaoPromocaoItem.IdSku));
                                return saleRemoteControlResult;
                            }
                        }

                        //DESCONTO NO FRETE
                        if (ljvPedidoAcaoPromocaoItem.LxPromocaoTipoOferta == (int)AcaoPromocaoTipoOfertaEnum.DescontoFrete)
                        {
                            var ljvAtendimentoItem = ljvAtendimento.LjvAtendimentoItemList.Where(it => it.IdSku == ljvPedidoAcaoPromocaoItem.IdSku).FirstOrDefault();

                            if (ljvAtendimentoItem != null)
                            {
                                if (ljvAtendimento.SetDiscountValue(LxOrigemDescontoEnum.DescontoGerencial,
                                                                    ljvAtendimentoItem,
                                                                    (decimal)ljvPedidoAcaoPromocaoItem.ValorDescontoEfetivo,
                                                                    false, false, null, null,
                                                                    ljvPedidoAcaoPromocaoItem.IdPromocao))
                                {
                                    ljvAtendimentoAcaoPromocaoAdicionado = new LjvAtendimentoAcaoPromocao
                                    {
                                        IdAtendimento = ljvAtendimento.IdAtendimento,
                                        LjvAtendimentoRef = null,
                                        IdPromocao = ljvPedidoAcaoPromocaoItem.IdPromocao,
                                        TextoComprovanteEfetivo = string.Empty,
                                        TextoComprovanteOffline = string.Empty,
                                        IndicaPromocaoPagamento = false,
                                        CodigoCupom = string.Empty,
                                        QuantidadePinCode = 0,
                                        IndicaOffline = false,
                                        IndicaPagamento = false
                                    };
                                }
                                else
                                {
                                    return saleRemoteControlResult = webApi.UndoSale(ljvAtendimento);
                                }
                            }
                            else
                            {
                                saleRemoteControlResult = webApi.UndoSale(ljvAtendimento);
                                saleRemoteControlResult.MensagemErro.Add(string.Format("Atendimento item com idSku: {0} não encontrado", ljvPedidoAcaoPromocaoItem.IdSku));
                                return saleRemoteControlResult;
                            }
                        }

                        if (ljvAtendimentoAcaoPromocaoAdicionado != null)
                        {
                            ljvAtendimento.LjvAtendimentoAcaoPromocaoList.Add(ljvAtendimentoAcaoPromocaoAdicionado);
                            ljvAtendimento.SaveSingle();
                        }

                        ljvAtendimentoAcaoPromocaoAdicionado = null;
                    }
                }
                catch (Exception ex)
                {
                    saleRemoteControlResult.Resultado = false;
                    saleRemoteControlResult.MensagemErro = new List<string>();
                    saleRemoteControlResult.MensagemErro.Add(ex.Message);
                    if (ex.InnerException != null)
                    {
                        saleRemoteControlResult.MensagemErro.Add(ex.InnerException.Message);
                    }
                    return saleRemoteControlResult;
                }
                #endregion

                #region Formas de pagamento

                // The return pass gets a single payment for its whole ValorTotal, DebitoConvenio
                // or cash. Its id is kept so the sale pass can point it at the sale's payment.
                if (processandoDevolucao)
                {
                    idAtendimentoPgtoOrigem = Guid.NewGuid();
                    ljvAtendimento.LjvAtendimentoPgtoList.Add(new LjvAtendimentoPgto
                    {
                        IdAtendimento = ljvAtendimento.IdAtendimento,
                        IdAtendimentoPgto = idAtendimentoPgtoOrigem,
                        IdAtendimentoPgtoDestino = ljvAtendimento.IdAtendimentoPgtoDestinoMobile,
                        LxIdTipoPgto = (byte)(passarDebitoConvenioNaVenda ? TipoPagtoParceiro.DebitoConvenio : TipoPagtoParceiro.Dinheiro),
                        Parcela = 1,
                        Valor = ljvAtendimento.ValorTotal,
                        Vencimento = DateTime.Today,
                        ParcelasCartao = 1,
                        Troco = 0
                    });
                }
                else
                {
                    // Only the sale pass (i == 2) uses the atendimento total in the leftover
                    // calculation. In a single-pass run it stays 0.
                    var valorTotalAtendimento = 0M;
                    var valorPagamentos = 0M;
                    if (i == 2)
                    {
                        valorTotalAtendimento = ljvAtendimento.ValorTotal.Value;
                    }

                    // Each payment of the copy becomes an atendimento payment, with ValorPago
                    // equal to change plus value, exactly as in the split-order loop.
                    foreach (var ljvPedidoFormaPagtoItem in ljvPedido.LjvPedidoPgtoList)
                    {
                        valorPagamentos = valorPagamentos + ljvPedidoFormaPagtoItem.Valor.Value;

                        var ljvAtendimentoPgto = new LjvAtendimentoPgto();
                        ljvAtendimentoPgto.CopyPropertiesFrom(ljvPedidoFormaPagtoItem);
                        ljvAtendimentoPgto.IdAtendimento = ljvAtendimento.IdAtendimento;
                        ljvAtendimentoPgto.ValorPago = ljvPedidoFormaPagtoItem.Troco.GetValueOrDefault() + ljvAtendimentoPgto.Valor.GetValueOrDefault();

                        // Self-checkout change is the freight plus non-fiscal service lines when
                        // no payment added so far has change, the type is not 16, no participant
                        // of a non-fiscal item is indicated, and splitting is disabled. Otherwise
                        // the change is zeroed, or left as copied when the payment type exposes
                        // Troco.
                        if (ljvPedido.LxPedidoOrigem == LxPedidoOrigemEnum.SelfCheckout || ljvPedido.LxPedidoOrigem == LxPedidoOrigemEnum.SelfCheckoutPdv)
                        {
                            if (ljvAtendimento.LjvAtendimentoPgtoList.Where(it => it.Troco > 0).Count() == 0 && ljvPedidoFormaPagtoItem.LxIdTipoPgto != 16)
                            {
                                var valorProdutosCredencialNaoFiscalEntrega = 0M;
                                var valorServicoCredencialNaoFiscal = 0M;


                                if (ljvPedido.LjvPedidoEntregaList != null && ljvPedido.LjvPedidoEntregaList.Count() > 0 )
                                {
                                    valorProdutosCredencialNaoFiscalEntrega = ljvPedido.LjvPedidoEntregaList.Sum(it => it.ValorFrete.GetValueOrDefault());
                                }


                                valorServicoCredencialNaoFiscal = ljvPedido.LjvPedidoItemList.Where(it => it.LxTipoItem == LxTipoItemEnum.ServicoBanda ||
                                                                                                          it.LxTipoItem == LxTipoItemEnum.ServicoCreditoLoja ||
                                                                                                          it.LxTipoItem == LxTipoItemEnum.ServicoPronto ||
                                                                                                          it.LxTipoItem == LxTipoItemEnum.ServicoSob).Sum(it => it.PrecoLiquidoItem * it.QtdeLiquidaItem);

                                if (!ljvAtendimento.IndicaParticipanteDoItemNaoFiscal() && !HabilitaSplitPedido)
                                {
                                    ljvAtendimentoPgto.Troco = HabilitaSplitPedido ? 0 : (valorProdutosCredencialNaoFiscalEntrega + valorServicoCredencialNaoFiscal);
                                }
                                else
                                {
                                    ljvAtendimentoPgto.Troco = 0;
                                }
                            }
                            else if (ljvPedidoFormaPagtoItem.GetType().GetRuntimeProperty("Troco") == null)
                            {
                                ljvAtendimentoPgto.Troco = 0;
                            }
                        }
                        else
                        {
                            if (ljvPedidoFormaPagtoItem.GetType().GetRuntimeProperty("Troco") == null)
                            {
                                ljvAtendimentoPgto.Troco = 0;
                            }
                        }


                        ljvAtendimentoPgto.IdAtendimentoPgto = Guid.NewGuid();
              

                        // In the sale pass of a return-plus-sale order, the first DebitoConvenio
                        // payment becomes cash worth the non-cancelled items. Its id becomes the
                        // target for the return payment. Clearing the flag limits the change to
                        // one payment.
                        if (passarDebitoConvenioNaVenda)
                        {
                            if (ljvPedidoFormaPagtoItem.LxIdTipoPgto == (int)TipoPagtoParceiro.DebitoConvenio)
                            {
                                if (passarCreditoConvenioNaDevolucao)
                                {
                                    ljvAtendimentoPgto.LxIdTipoPgto = (byte)TipoPagtoParceiro.Dinheiro;
                                    ljvAtendimentoPgto.Valor = ljvAtendimento.LjvAtendimentoItemList.Where(it => !it.ItemCancelado).Sum(it => it.ValorItem);
                                    idAtendimentoDevolucao = ljvAtendimentoPgto.IdAtendimentoPgto;
                                }
                                passarDebitoConvenioNaVenda = false;
                            }
                        }
                        ljvAtendimento.LjvAtendimentoPgtoList.Add(ljvAtendimentoPgto);
                    }



                    // Points used on the order are recorded only for a true IndicaFidelidade with
                    // a positive FidelidadeIxranoUtilizados.
                    if (ljvPedido.IndicaFidelidade.HasValue)
                    {
                        if (ljvPedido.IndicaFidelidade.Value)
                        {
                            if (ljvPedido.FidelidadeIxranoUtilizados.HasValue)
                            {
                                if (ljvPedido.FidelidadeIxranoUtilizados.Value > 0)
                                {
                                    ljvAtendimento.LjvAtendimentoFidelidadeList.Add(new LjvAtendimentoFidelidade()
                                    {
                                        IdAtendimento = ljvAtendimento.IdAtendimento,
                                        LjvAtendimentoRef = ljvAtendimento,
                                        IdFidelidadePrograma = Parameter.GetParameter<short>("ID_FIDELIDADE_PROGRAMA"),
                                        DebitoIxrano = ljvPedido.FidelidadeIxranoUtilizados.GetValueOrDefault()

                                    });
                                }
                            }
                        }
                    }


                    // Settles the return's leftover value in cash during the sale pass. For
                    // example, sale total 90, return 60 and payments 40 give 100 > 90: the used
                    // part is 60 + 40 - 90 = 10 and the unused part 60 - 10 = 50, so cash is 50
                    // and remontaPedido is cleared. Payments of 30 give exactly 90, so cash is 60.
                    // Payments of 20 give 80, so cash is 0 and remontaPedido is kept.
                    if (fendReferencia)
                    {
                        var restanteJaUsado = 0M;
                        var restanteNaoUsado = 0M;
                        if (valorPagamentos + valorRestante > valorTotalAtendimento)
                        {
                            restanteJaUsado = valorRestante + valorPagamentos - valorTotalAtendimento;
                            restanteNaoUsado = valorRestante - restanteJaUsado;
                            remontaPedido = false;
                        }
                        else if (valorPagamentos + valorRestante == valorTotalAtendimento)
                        {
                            restanteNaoUsado = valorRestante;
                            remontaPedido = false;
                        }

                        // The leftover cash payment's id replaces any id set by the convênio
                        // conversion. The return payment is then pointed at this payment after
                        // Finish.
                        idAtendimentoDevolucao = Guid.NewGuid();
                        ljvAtendimento.LjvAtendimentoPgtoList.Add(new LjvAtendimentoPgto
                        {
                            IdAtendimento = ljvAtendimento.IdAtendimento,
                            IdAtendimentoPgto = idAtendimentoDevolucao,
                            LxIdTipoPgto = (byte)TipoPagtoParceiro.Dinheiro,
                            Parcela = 1,
                            Valor = restanteNaoUsado,
                            ValorPago = restanteNaoUsado,
                            Vencimento = DateTime.Today,
                            ParcelasCartao = 1,
                            Troco = 0
                        });
                    }
                }
                saleRemoteControlResult.MensagemErro = new List<string>();
                // The missing-payment check skips the return pass. It fails the sale pass only
                // while remontaPedido is still true, so a leftover settlement that clears it lets
                // a sale without its own payments through.
                if (finalizaVenda && remontaPedido && ljvPedido.LjvPedidoPgtoList.Where(it => it.IdPedido == ljvPedido.IdPedido).Count() == 0 && !processandoDevolucao)
                {
                    saleRemoteControlResult = webApi.UndoSale(ljvAtendimento, ljvAtendimentoDevolucaoReferencia, ljvAtendimentoServicoReferencia);
                    saleRemoteControlResult.Resultado = false;
                    saleRemoteControlResult.MensagemErro = new List<string> { "Não foi passada nenhuma forma de pagamento." };
                    Logging.Write(Logging.Event.Information, saleRemoteControlResult.MensagemErro.FirstOrDefault(), new ParameterHashLog(null));
                    return saleRemoteControlResult;
                }

                #endregion

                #region Intermediador
                if (Parameter.GetParameter<bool>("INTERMEDIADOR_HABILITA") && ljvAtendimento.CnpjIntermediador != null)
                {
                    var intermediator = LjvIntermediador.Query<LjvIntermediador>(it => it.CNPJIntermediador == ljvAtendimento.CnpjIntermediador && it.Inativo == 0).FirstOrDefault();
                    if (intermediator != null)
                    {
                        ljvAtendimento.CurrentIntermediator = new LjvIntermediador();
                        ljvAtendimento.CurrentIntermediator.IdIntermediador = intermediator.IdIntermediador;
                        ljvAtendimento.CurrentIntermediator.Intermediador = intermediator.Intermediador;
                        ljvAtendimento.CurrentIntermediator.IdCadIntermediador = intermediator.IdCadIntermediador;
                        ljvAtendimento.CurrentIntermediator.CNPJIntermediador = intermediator.CNPJIntermediador;
                    }
                }
                #endregion

                #region Finaliza atendimento

                FiscalFile.Default.LoadFiscalFile();
                FiscalFile.Default.FiscalTypeOriginal = FiscalFile.Default.FiscalType;

                var tries = 0;
                while (true)
                {
                    try
                    {
                        // Finish has no retries either. The message combines the atendimento's own
                        // error text with UndoSale's messages under the "Erro finalizando a venda"
                        // or "devolução" prefix.
                        if (!ljvAtendimento.Finish(false, false, desabilitaImpressora))
                        {
                            saleRemoteControlResult = webApi.UndoSale(ljvAtendimento, ljvAtendimentoDevolucaoReferencia, ljvAtendimentoServicoReferencia);

                            tries++;
                            if (tries <= retryTimesAddPreSale)
                            {
                                webApi.SetMessageTry();
                                continue;
                            }

                            var messageError = "";
                            if (!String.IsNullOrEmpty(ljvAtendimento.SaleRemoteControlMessageError))
                            {
                                messageError = ljvAtendimento.SaleRemoteControlMessageError;
                            }
                            foreach (var item in saleRemoteControlResult.MensagemErro)
                            {
                                messageError += (String.IsNullOrWhiteSpace(messageError) ? "" : "\n") + item;
                            }

                            if (!String.IsNullOrWhiteSpace(messageError))
                            {
                                saleRemoteControlResult.MensagemErro = new List<string> { String.Format("Erro finalizando a {0}.\n\n{1}", (processandoDevolucao ? "devolução" : "venda"), messageError) };
                            }

                            return saleRemoteControlResult;
                        }

                        // Persists the copy processed in this pass: the return copy in the first
                        // pass and the product copy in the second.
                        ljvPedido.Save();
                        break;
                    }
                    catch (Exception ex)
                    {
                        Logging.Write(Logging.Event.Warning, String.Format("Ocorreu um erro ao finalizar o atendimento  {0} via SaleRemoteControl:\r\n", ljvAtendimento.IdAtendimento) + ex.GetCompleteExceptionMessage());

                        saleRemoteControlResult = webApi.UndoSale(ljvAtendimento, ljvAtendimentoDevolucaoReferencia, ljvAtendimentoServicoReferencia, ex);

                        saleRemoteControlResult.MensagemErro = new List<string> { String.Format("Erro finalizando a {0}.\n\n{1}", (processandoDevolucao ? "devolução" : "venda"), ex.Message) };
                        saleRemoteControlResult.Resultado = false;

                        return saleRemoteControlResult;
                    }
                }

              
                // After the sale is finished, the return's payment is reloaded from the database
                // by idAtendimentoPgtoOrigem and its destination is set to the sale payment held
                // in idAtendimentoDevolucao, then saved. When no row matches, no link is written.
                if (i == 2)
                {
                    var formaPagto = DatabaseModel.Connection.Table<LjvAtendimentoPgto>().Where(it => it.IdAtendimentoPgto == idAtendimentoPgtoOrigem).FirstOrDefault();
                    if (formaPagto != null)
                    {
                        formaPagto.IdAtendimentoPgtoDestino = idAtendimentoDevolucao;
                        formaPagto.Save();
                    }
                }

                webApi.RefreshControlTable(ljvAtendimento);

                // Fiscal documents from both passes accumulate in the same DocFiscalList. The key
                // is the access key plus the day of authorization, or number-series without a key.
                if (ljvAtendimento.LjvAtendimentoDocFiscalList != null && ljvAtendimento.LjvAtendimentoDocFiscalList.Count > 0)
                {
                    foreach (var nota in ljvAtendimento.LjvAtendimentoDocFiscalList)
                    {
                        var notaFiscalResultado = new Beltaro.OmniPOS.ServiceClient.RemoteControl.DocFiscal();

                        if (nota != null && nota.ChaveAcesso != null)
                        {
                            if (nota.DataHoraAutorizacao != null)
                            { 

                                notaFiscalResultado.ChaveNfe = nota.ChaveAcesso + "-"+ nota.DataHoraAutorizacao.Value.Day;
                            }
                           
                        }
                        else
                        {
                            notaFiscalResultado.ChaveNfe = nota.NumeroDocumento + "-" + nota.SerieDocumento;
                        }
                        
                        

                        notaFiscalResultado.IdAtendimento = ljvAtendimento.IdAtendimento;
                        notaFiscalResultado.NumeroAtendimento = ljvAtendimento.NumeroAtendimento;
                        notaFiscalResultado.IdIntegracaoReshop = ljvAtendimento.IdIntegracaoReshop;

                        var XML = ljvAtendimento.DanfeXmlList.Where(it => it.IdAtendimentoDocFiscal == nota.IdAtendimentoDocFiscal).FirstOrDefault();
                        if (XML != null)
                        {
                            notaFiscalResultado.xml = XML.Xml;
                            notaFiscalResultado.Resultado = true;
                        }
                        notaFiscalResultado.UrlAutorizacao = nota.UrlDanfe;
                        saleRemoteControlResult.DocFiscalList.Add(notaFiscalResultado);
                    }
                }

                #endregion

                #region Remove da lista de processamentos

                // Each successful pass marks success, removes this order's entry from the shared
                // list and clears the messages. After the second pass the entry is normally
                // already gone.
                saleRemoteControlResult.Resultado = true;
                RemoteControlWebApi.RemoteControlMessagesResultList.Remove(RemoteControlWebApi.RemoteControlMessagesResultList.FirstOrDefault(it => it.OperationType == OperationType.SaleRemoteControl && it.Id == idPedido));
                saleRemoteControlResult.MensagemErro = new List<string>();

                #endregion

                #region Atualiza a tabela de controle do pedido finalizado

                var pedidoVenda = SrcSaleRemoteControlTransactions.Query<SrcSaleRemoteControlTransactions>(it => it.IdPedido == idPedido && it.IdAtendimento == ljvAtendimento.IdAtendimento).FirstOrDefault();
                if (pedidoVenda != null && pedidoVenda.StatusPedido == 5)
                {
                    webApi.RefreshControlTable(ljvAtendimento, true);
                }

                #endregion

                // With no product copy the loop stops after one pass. Otherwise the finished
                // atendimento becomes a reference for UndoSale: the service reference when a
                // band-service copy exists, or else the return reference. In the return case its
                // ValorTotal (for example 60) becomes valorRestante for the leftover cash step.
                if (i == 1 && ljvPedidoProduto == null)
                {
                    break;
                }
                else if (i == 1 && ljvPedidoProduto != null)
                {
                    if (ljvPedidoFend != null)
                    {
                        ljvAtendimentoServicoReferencia = ljvAtendimento;
                    }
                    else
                    {
                        ljvAtendimentoDevolucaoReferencia = ljvAtendimento;
                        valorRestante = ljvPedido.ValorTotal.GetValueOrDefault();
                    }
                    // The second pass switches to the product copy as a sale. The convênio flags
                    // keep their values from the first pass.
                    ljvPedido = ljvPedidoProduto;
                    processandoDevolucao = false;
                }
            }
            // The two-pass path returns the result of its last finished pass, holding the fiscal
            // documents gathered over both passes.
            return saleRemoteControlResult;
        }
    }
}
