/*
 * Decides whether a store order (LojaPedido) may be exported through replication, and reports the
 * answer in the out flag valResult while always returning the entity it was given. It checks three
 * data contexts: the ETL context (model), which holds the PARAMETROS switch and the
 * LJ_ETL_REPOSITORIO rows still waiting to be sent; the POS9508 context passed in, which holds the
 * sale, payment and instalment tables; and a POS9502 context (lg), which holds ECF documents and
 * the LJ_ETL_LOG error table. The checks run in a fixed order: customer, finalised sale, the sale
 * itself, ECF documents, then fiscal notes. The first check that finds a pending record stops the
 * export.
 */
#region Usings
using System;
using System.Linq;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;

using DomainService   = System.ServiceModel.DomainServices.Server.DomainService;
using EnableClientAccess  = System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute;
using Query           = System.ServiceModel.DomainServices.Server.QueryAttribute;
using Invoke          = System.ServiceModel.DomainServices.Server.InvokeAttribute;
using Update          = System.ServiceModel.DomainServices.Server.UpdateAttribute;
using Insert          = System.ServiceModel.DomainServices.Server.InsertAttribute;
using Delete          = System.ServiceModel.DomainServices.Server.DeleteAttribute;
using BeltaroPublication = Beltaro.Tools.BeltaroPublicationViewAttribute;
#endregion Usings

namespace Beltaro.ETL9004.BO.LorveRexLojaPedido
{
    public partial class LojaPedido : Beltaro.Data.Entity
    {
        #region Events
        /// <summary>
        /// Entry point for the replication export event. valResult starts true, and every blocking
        /// path sets it to false before returning, so a caller must read the flag and not the
        /// returned entity, which is always the same instance as the entity argument. When audit is
        /// enabled, each blocking path writes one audit entry through SaveAuditLog. Each check that
        /// queries the database has its own try/catch; an exception there is written to LJ_ETL_LOG
        /// and treated as a block, so a failure can never let the order through.
        /// </summary>
        public Beltaro.Data.Entity OnReplicationExported(ExtendedPOS9508 context, Beltaro.Data.Entity entity, out Boolean valResult)
        {
            #region Declarações

            // POS9502 context, shared by two jobs: it is read for LJ_DOCUMENTO_ECF, and it
            // receives the LJ_ETL_LOG error rows and every audit write made through SaveAuditLog.
            var lg = new POS9502();
            String codigoCliente, msgAudit;
            // Prefix used in the METODO column of every LJ_ETL_LOG row written by the catch
            // blocks; each one appends " - Validação do Pedido".
            const String nomeRotina = "Beltaro.ETL9002.BO - OnReplicationExported";
            // Cast with "as", so pedido is null if the entity is some other type; the later checks
            // read LojaPedidoVendaList, CodigoFilialOrigem and Pedido from it.
            LojaPedido pedido = entity as LojaPedido;
            // ETL context used for the audit switch in PARAMETROS and for every pending-record
            // lookup in LJ_ETL_REPOSITORIO; it is disposed at the end of the method.
            ETL model = new ETL();
            // Filter string that is rebuilt before each repository lookup, using "KEY=value" pairs
            // joined with "{#}".
            String filtro = String.Empty;
            // Holds the finalised payment row found further down. Its TERMINAL, LANCAMENTO_CAIXA,
            // NUMERO_CCF, ID_DOCUMENTO_ECF_* and NUMERO_FISCAL_* fields provide the keys for all
            // the later checks.
            var vendaPgto = new LOJA_VENDA_PGTO();
            Boolean habGravarAudit = false;
            // Name of the PARAMETROS row that turns audit logging on or off.
            String valorParametro = "ETL_GERA_AUDITORIA";
            #endregion Declarações

            // Default result is "may export"; only the checks below set it to false.
            valResult = true;

            #region Validações parametros - Declarações
            
            // Read through GetPropertyValue and cast to String, so the customer check depends only
            // on the property name "CodigoCliente" and not on the concrete type.
            codigoCliente = (String)(entity.GetPropertyValue("CodigoCliente"));
            // Audit is enabled only when a PARAMETROS row named ETL_GERA_AUDITORIA exists and its
            // VALOR_ATUAL, in upper case, equals ".T."; for example ".t." gives true, while "S" or
            // a missing row gives false. The first query tests that the row exists, and the second
            // query reads it.
            habGravarAudit = (from it in model.PARAMETROS
                              where it.PARAMETRO == valorParametro
                              select it).ToList().Any() ? (((from it in model.PARAMETROS where it.PARAMETRO == valorParametro select it).FirstOrDefault().VALOR_ATUAL.ToUpper() == ".T.")) : false;
            // Stays empty unless a blocking path fills it. Each such assignment is followed by a
            // return, so the final SaveAuditLog call always receives an empty message.
            msgAudit = String.Empty;


            #endregion Validações parametros - Declarações

            #region Verificar se o CLIENTE_VAREJO satisfaz as condicoes

            // The customer check runs only when the order carries a customer code; orders without
            // one go straight to the sale checks.
            if (!codigoCliente.IsNullOrEmpty())
            {
                // Trailing spaces are removed so that the filter matches stored FILTRO values. For
                // example, "123  " becomes "CODIGO_CLIENTE=123".
                var codCliente = codigoCliente.ToString().TrimEnd();
                filtro = "CODIGO_CLIENTE=" + codCliente;
                // Match test is filtro.Contains(it.FILTRO): a repository row matches when its
                // FILTRO text appears anywhere inside the built filter, within rows for table
                // CLIENTES_VAREJO. A row found here means the customer's own record has not yet
                // been sent, so the order must wait for it.
                var validaCadastroClienteVarejoPendEnvio = (from it in model.LJ_ETL_REPOSITORIO
                                                            where it.TABELA == "CLIENTES_VAREJO"
                                                               && filtro.Contains(it.FILTRO)
                                                            select it).FirstOrDefault();
                // A pending customer record blocks the export before any sale data is read.
                if (!validaCadastroClienteVarejoPendEnvio.IsNullOrEmpty())
                {
                    //Verifica se deverá gravar LOG_AUDITORIA.
                    if (habGravarAudit)
                    {
                        msgAudit = "O cadastro do cliente varejo pendente para envio à retaguarda!"
                                      + "\n CODIGO_CLIENTE: [" + codCliente + "] ";
                        SaveAuditLog(lg, pedido, msgAudit, true);
                    }

                    valResult = false;
                    return entity;
                }
                validaCadastroClienteVarejoPendEnvio = null;
            }

            #endregion Verificar se o CLIENTE_VAREJO satisfaz as condicoes

            #region Validações do Pedido no POS9508

            // The sale-related checks apply only to orders that have at least one linked sale. An
            // order with no sales skips them all and is allowed through.
            if (pedido.LojaPedidoVendaList.Count() > 0)
            {
                // Key of the first linked sale only: sale date, branch and ticket. This key is
                // used to find the matching LOJA_VENDA row; any other sales in the list are not
                // inspected.
                var retornoPed = new
                {
                    dataVenda = pedido.LojaPedidoVendaList.FirstOrDefault().DataVenda,
                    codigoFilial = pedido.LojaPedidoVendaList.FirstOrDefault().CodigoFilial,
                    ticket = pedido.LojaPedidoVendaList.FirstOrDefault().Ticket
                };

                //Verifica se a venda foi finalizada
                try
                {
                    // Joins LOJA_VENDA_PGTO to LOJA_VENDA on the three-part key branch + terminal
                    // + cash entry (LANCAMENTO_CAIXA), then keeps only the payment of the sale
                    // matching date/branch/ticket that has VENDA_FINALIZADA set. If there is no
                    // such row, the sale is still open.
                    vendaPgto = (from ljVendaPgto in context.LOJA_VENDA_PGTO
                                 join ljVenda in context.LOJA_VENDA
                                 on
                                 new { a = ljVendaPgto.CODIGO_FILIAL, b = ljVendaPgto.TERMINAL, c = ljVendaPgto.LANCAMENTO_CAIXA } equals
                                 new { a = ljVenda.CODIGO_FILIAL, b = ljVenda.TERMINAL, c = ljVenda.LANCAMENTO_CAIXA }
                                     where ljVenda.DATA_VENDA == retornoPed.dataVenda
                                        && ljVenda.CODIGO_FILIAL == retornoPed.codigoFilial
                                        && ljVenda.TICKET == retornoPed.ticket
                                        && ljVendaPgto.VENDA_FINALIZADA == true
                                     select ljVendaPgto).FirstOrDefault();

                    //Verifica se existe venda pendente para envio à retaguarda.
                    if (vendaPgto.IsNullOrEmpty())
                    {
                        //Verifica se deverá gravar LOG_AUDITORIA.
                        if (habGravarAudit)
                        {
                            // Blocking path for an open sale: the order is held until its sale is
                            // finalised.
                            msgAudit = "O pedido não será enviado para retarguada enquanto a venda estiver em aberto!"
                                       + "\nCODIGO_FILIAL [" + retornoPed.codigoFilial + "], DATA_VENDA [" + retornoPed.dataVenda + "] e TICKET [" + retornoPed.ticket + "]! ";
                            SaveAuditLog(lg, pedido, msgAudit, true);
                        }

                        valResult = false;
                        return entity;
                    }
                }
                catch (Exception err)
                {
                    // Each catch block follows the same pattern: build a message with the origin
                    // branch, the order number and the full exception text from
                    // GetCompleteMessage, add an LJ_ETL_LOG row, save it at once through lg, then
                    // block the export.
                    string strError = String.Format(@"CODIGO_FILIAL: [{0}] - PEDIDO: [{1}] - Ocorreu um erro ao Verificar se a Venda foi finalizada. Erro: {2}", pedido.CodigoFilialOrigem, pedido.Pedido, err.GetCompleteMessage());
                    lg.AddToLJ_ETL_LOG(new LJ_ETL_LOG
                    {
                        METODO = nomeRotina + " - Validação do Pedido",
                        ERRO = strError,
                        DATA_HORA_LOG = DateTime.Now
                    });
                    // Saved immediately, because the method returns on the next lines and nothing
                    // later would save this row.
                    lg.SaveChanges();

                    valResult = false;
                    return entity;
                }
                

                //Verifica se existe venda pendente para envio à retaguarda.
                try
                {
                    // Rebuilds the filter from the finalised payment's key. For example, branch
                    // "01", terminal "002" and cash entry "0005" give
                    // "CODIGO_FILIAL=01{#}TERMINAL=002{#}LANCAMENTO_CAIXA=0005", and a
                    // LOJA_VENDA_PGTO repository row whose FILTRO is contained in that string
                    // counts as pending.
                    filtro = "CODIGO_FILIAL=" + retornoPed.codigoFilial + "{#}TERMINAL=" + vendaPgto.TERMINAL + "{#}LANCAMENTO_CAIXA=" + vendaPgto.LANCAMENTO_CAIXA;
                    var vendaPendEnvio = (from it in model.LJ_ETL_REPOSITORIO
                                          where it.TABELA == "LOJA_VENDA_PGTO"
                                             && filtro.Contains(it.FILTRO)
                                            select it).FirstOrDefault();
                     // A payment still queued for sending blocks the order, so the sale always
                     // reaches the back office before the order does.
                     if (!vendaPendEnvio.IsNullOrEmpty())
                    {
                        //Verifica se deverá gravar LOG_AUDITORIA.
                        if (habGravarAudit)
                        {
                            msgAudit = "Existe venda pendente para envio à retaguarda!"
                                        + "\nCODIGO_FILIAL [" + retornoPed.codigoFilial + "], TERMINAL [" + vendaPgto.TERMINAL + "] e LANCAMENTO_CAIXA [" + vendaPgto.LANCAMENTO_CAIXA + "]! ";
                            SaveAuditLog(lg, pedido, msgAudit, true);
                        }

                        valResult = false;
                        return entity;
                    }
                    vendaPendEnvio = null;
                }
                catch (Exception err)
                {
                    string strError = String.Format(@"CODIGO_FILIAL: [{0}] - PEDIDO: [{1}] - Ocorreu um erro ao Verificar se existe Venda pendente para envio à retaguarda. Erro: {2}", pedido.CodigoFilialOrigem, pedido.Pedido, err.GetCompleteMessage());
                    lg.AddToLJ_ETL_LOG(new LJ_ETL_LOG
                    {
                        METODO = nomeRotina + " - Validação do Pedido",
                        ERRO = strError,
                        DATA_HORA_LOG = DateTime.Now
                    });
                    lg.SaveChanges();

                    valResult = false;
                    return entity;
                }
                

                
                //Verifica se existe documento ECF pendente para envio à retaguarda.
                try
                {
                    // CCF number printed by the fiscal printer for this payment. Without it there
                    // is no way to find the matching ECF document, and this check is skipped.
                    var numeroCcf = vendaPgto.NUMERO_CCF;
                    if (!numeroCcf.IsNullOrEmpty())
                    {
                        // Resolves the ECF document id in the POS9502 context from branch,
                        // equipment id and CCF. Only the id is selected, and it is then used as
                        // the repository key.
                        var idDocumentoEcf = (from entity0 in (lg.LJ_DOCUMENTO_ECF) where entity0.CODIGO_FILIAL == retornoPed.codigoFilial && entity0.ID_EQUIPAMENTO == vendaPgto.ID_EQUIPAMENTO && entity0.CCF == numeroCcf select entity0.ID_DOCUMENTO_ECF).FirstOrDefault();
                        if (!idDocumentoEcf.IsNullOrEmpty())
                        {
                            // Same key shape is used by all the ECF checks:
                            // "CODIGO_FILIAL=<branch>{#}ID_DOCUMENTO_ECF=<id>", looked up among
                            // LJ_DOCUMENTO_ECF repository rows.
                            filtro = "CODIGO_FILIAL=" + retornoPed.codigoFilial + "{#}ID_DOCUMENTO_ECF=" + idDocumentoEcf;
                            var docEcfPendEnvio = (from it in model.LJ_ETL_REPOSITORIO
                                                   where it.TABELA == "LJ_DOCUMENTO_ECF"
                                                      && filtro.Contains(it.FILTRO)
                                                   select it).FirstOrDefault();
                            // A pending ECF sale document blocks the order.
                            if (!docEcfPendEnvio.IsNullOrEmpty())
                            {
                                //Verifica se deverá gravar LOG_AUDITORIA.
                                if (habGravarAudit)
                                {
                                    msgAudit = "Existe documento ECF pendente para envio à retaguarda!"
                                    + "\nCODIGO_FILIAL [" + retornoPed.codigoFilial + "] e ID_DOCUMENTO_ECF [" + idDocumentoEcf + "] ";
                                    SaveAuditLog(lg, pedido, msgAudit, true);
                                }

                                valResult = false;
                                return entity;
                            }
                            docEcfPendEnvio = null;
                        }
                    }
                }
                catch (Exception err)
                {
                    string strError = String.Format(@"CODIGO_FILIAL: [{0}] - PEDIDO: [{1}] - Ocorreu um erro ao Verificar se existe Documento ECF pendente para envio à retaguarda. Erro: {2}", pedido.CodigoFilialOrigem, pedido.Pedido, err.GetCompleteMessage());
                    lg.AddToLJ_ETL_LOG(new LJ_ETL_LOG
                    {
                        METODO = nomeRotina + " - Validação do Pedido",
                        ERRO = strError,
                        DATA_HORA_LOG = DateTime.Now
                    });
                    lg.SaveChanges();

                    valResult = false;
                    return entity;
                }

                try
                {
                    // Exchange document id is read straight from the payment row, so no POS9502
                    // lookup is needed here, unlike the CCF-based check above.
                    var idDocumentoEcfTro = vendaPgto.ID_DOCUMENTO_ECF_TROCA;
                    if (!idDocumentoEcfTro.IsNullOrEmpty())
                    {
                        filtro = "CODIGO_FILIAL=" + retornoPed.codigoFilial + "{#}ID_DOCUMENTO_ECF=" + idDocumentoEcfTro;
                        var docEcfPendEnvio = (from it in model.LJ_ETL_REPOSITORIO
                                               where it.TABELA == "LJ_DOCUMENTO_ECF"
                                                  && filtro.Contains(it.FILTRO)
                                               select it).FirstOrDefault();
                        // A pending exchange ECF document blocks the order.
                        if (!docEcfPendEnvio.IsNullOrEmpty())
                        {
                            //Verifica se deverá gravar LOG_AUDITORIA.
                            if (habGravarAudit)
                            {
                                msgAudit = "Existe Documento ECF de troca pendente para envio à retaguarda!"
                                           + "\nCODIGO_FILIAL [" + retornoPed.codigoFilial + "] e ID_DOCUMENTO_ECF [" + idDocumentoEcfTro + "] ";
                                SaveAuditLog(lg, pedido, msgAudit, true);
                            }

                            valResult = false;
                            return entity;
                        }
                        docEcfPendEnvio = null;
                    }
                }
                catch (Exception err)
                {
                    string strError = String.Format(@"CODIGO_FILIAL: [{0}] - PEDIDO: [{1}] - Ocorreu um erro ao Verificar se existe Documento ECF de troca pendente para envio à retaguarda. Erro: {2}", pedido.CodigoFilialOrigem, pedido.Pedido, err.GetCompleteMessage());
                    lg.AddToLJ_ETL_LOG(new LJ_ETL_LOG
                    {
                        METODO = nomeRotina + " - Validação do Pedido",
                        ERRO = strError,
                        DATA_HORA_LOG = DateTime.Now
                    });
                    lg.SaveChanges();

                    valResult = false;
                    return entity;
                }

                try
                {
                    // Voucher document id is also read directly from the payment row and checked
                    // with the same LJ_DOCUMENTO_ECF key shape.
                    var idDocumentoEcfVale = vendaPgto.ID_DOCUMENTO_ECF_VALE;
                    if (!idDocumentoEcfVale.IsNullOrEmpty())
                    {
                        filtro = "CODIGO_FILIAL=" + retornoPed.codigoFilial + "{#}ID_DOCUMENTO_ECF=" + idDocumentoEcfVale;
                        var docEcfPendEnvio = (from it in model.LJ_ETL_REPOSITORIO
                                               where it.TABELA == "LJ_DOCUMENTO_ECF"
                                                  && filtro.Contains(it.FILTRO)
                                               select it).FirstOrDefault();

                        // A pending voucher ECF document blocks the order.
                        if (!docEcfPendEnvio.IsNullOrEmpty())
                        {
                            //Verifica se deverá gravar LOG_AUDITORIA.
                            if (habGravarAudit)
                            {
                                msgAudit = "Existe Documento ECF de Vale pendente para envio à retaguarda!"
                                           + "\nCODIGO_FILIAL [" + retornoPed.codigoFilial + "] e ID_DOCUMENTO_ECF [" + idDocumentoEcfVale + "] ";
                                SaveAuditLog(lg, pedido, msgAudit, true);
                            }

                            valResult = false;
                            return entity;
                        }
                        docEcfPendEnvio = null;
                    }
                }
                catch (Exception err)
                {
                    string strError = String.Format(@"CODIGO_FILIAL: [{0}] - PEDIDO: [{1}] - Ocorreu um erro ao Verificar existe Documento ECF de Vale pendente para envio à retaguarda. Erro: {2}", pedido.CodigoFilialOrigem, pedido.Pedido, err.GetCompleteMessage());
                    lg.AddToLJ_ETL_LOG(new LJ_ETL_LOG
                    {
                        METODO = nomeRotina + " - Validação do Pedido",
                        ERRO = strError,
                        DATA_HORA_LOG = DateTime.Now
                    });
                    lg.SaveChanges();

                    valResult = false;
                    return entity;
                }
                                
                //Verifica se existe documento ECF de parcela pendente para envio à retaguarda.
                try
                {
                    // Loads the ECF document id of every instalment of this payment, matched on
                    // branch, cash entry and terminal, and materialises them with ToList before
                    // the loop runs.
                    var idDocumentoEcf = (from entity1 in (context.LOJA_VENDA_PARCELAS) where entity1.CODIGO_FILIAL == vendaPgto.CODIGO_FILIAL && entity1.LANCAMENTO_CAIXA == vendaPgto.LANCAMENTO_CAIXA && entity1.TERMINAL == vendaPgto.TERMINAL select new { ID_DOCUMENTO_ECF = entity1.ID_DOCUMENTO_ECF }).ToList();
                    // Instalments without a document id are skipped. The first instalment whose
                    // document is still pending stops the loop and the whole method.
                    foreach (var i in idDocumentoEcf)
                    {
                        if (!i.ID_DOCUMENTO_ECF.IsNullOrEmpty())
                        {
                            // Uses retornoPed's branch, while the instalment query above matched
                            // on vendaPgto's branch; both come from the same joined sale.
                            filtro = "CODIGO_FILIAL=" + retornoPed.codigoFilial + "{#}ID_DOCUMENTO_ECF=" + i.ID_DOCUMENTO_ECF;
                            var docEcfPendEnvio = (from it in model.LJ_ETL_REPOSITORIO
                                                   where it.TABELA == "LJ_DOCUMENTO_ECF"
                                                      && filtro.Contains(it.FILTRO)
                                                   select it).FirstOrDefault();

                            // A pending instalment ECF document blocks the order.
                            if (!docEcfPendEnvio.IsNullOrEmpty())
                            {
                                //Verifica se deverá gravar LOG_AUDITORIA.
                                if (habGravarAudit)
                                {
                                    msgAudit = "Existe documento ECF de Parcela Pendente para envio à retaguarda!"
                                             + "\nCODIGO_FILIAL [" + retornoPed.codigoFilial + "] e ID_DOCUMENTO_ECF [" + i.ID_DOCUMENTO_ECF + "] ";
                                    SaveAuditLog(lg, pedido, msgAudit, true);
                                }

                                valResult = false;
                                return entity;
                            }
                            docEcfPendEnvio = null;
                        }
                    }
                }
                catch (Exception err)
                {
                    string strError = String.Format(@"CODIGO_FILIAL: [{0}] - PEDIDO: [{1}] - Ocorreu um erro ao Verificar se existe Documento ECF de Parcela Pendente para envio à retaguarda. Erro: {2}", pedido.CodigoFilialOrigem, pedido.Pedido, err.GetCompleteMessage());
                    lg.AddToLJ_ETL_LOG(new LJ_ETL_LOG
                    {
                        METODO = nomeRotina + " - Validação do Pedido",
                        ERRO = strError,
                        DATA_HORA_LOG = DateTime.Now
                    });
                    lg.SaveChanges();

                    valResult = false;
                    return entity;
                }

                //Verifica se existe nota fiscal de venda pendente para envio à retaguarda.
                try
                {
                    // Sales fiscal note check: it runs only when the payment has a sales note
                    // number, and it is paired with the outgoing series SERIE_NF_SAIDA.
                    var numeroFiscalVenda = vendaPgto.NUMERO_FISCAL_VENDA;
                    if (!numeroFiscalVenda.IsNullOrEmpty())
                    {
                        var serieNf = vendaPgto.SERIE_NF_SAIDA;
                        // Fiscal note filters add the series after the number. For example, branch
                        // "01", number "1500" and series "1" give
                        // "CODIGO_FILIAL=01{#}NF_NUMERO=1500{#}SERIE_NF=1", which is searched
                        // among LOJA_NOTA_FISCAL repository rows.
                        filtro = "CODIGO_FILIAL=" + retornoPed.codigoFilial + "{#}NF_NUMERO=" + numeroFiscalVenda + "{#}SERIE_NF=" + serieNf;
                        var nfPendEnvio = (from it in model.LJ_ETL_REPOSITORIO
                                           where it.TABELA == "LOJA_NOTA_FISCAL"
                                              && filtro.Contains(it.FILTRO)
                                            select it).FirstOrDefault();
                        
                        // A pending sales fiscal note blocks the order.
                        if (!nfPendEnvio.IsNullOrEmpty())
                        {
                            //Verifica se deverá gravar LOG_AUDITORIA.
                            if (habGravarAudit)
                            {
                                msgAudit = "Existe nota fiscal de venda pendente para envio à retaguarda!" + "\nCODIGO_FILIAL [" + retornoPed.codigoFilial + "], " + "SERIE_NF [" + serieNf + "] e " + "NF_NUMERO [" + numeroFiscalVenda + "]! ";
                                SaveAuditLog(lg, pedido, msgAudit, true);
                            }

                            valResult = false;
                            return entity;
                        }
                        nfPendEnvio = null;
                    }
                }
                catch (Exception err)
                {
                    string strError = String.Format(@"CODIGO_FILIAL: [{0}] - PEDIDO: [{1}] - Ocorreu um erro ao Verificar se existe nota fiscal de Venda pendente para envio à retaguarda. Erro: {2}", pedido.CodigoFilialOrigem, pedido.Pedido, err.GetCompleteMessage());
                    lg.AddToLJ_ETL_LOG(new LJ_ETL_LOG
                    {
                        METODO = nomeRotina + " - Validação do Pedido",
                        ERRO = strError,
                        DATA_HORA_LOG = DateTime.Now
                    });
                    lg.SaveChanges();

                    valResult = false;
                    return entity;
                }
                try
                {
                    // Exchange fiscal note check, paired with the incoming series SERIE_NF_ENTRADA
                    // and not the outgoing one.
                    var nfTroca = vendaPgto.NUMERO_FISCAL_TROCA;
                    if (!nfTroca.IsNullOrEmpty())
                    {
                        var serieNf = vendaPgto.SERIE_NF_ENTRADA;
                        filtro = "CODIGO_FILIAL=" + retornoPed.codigoFilial + "{#}NF_NUMERO=" + nfTroca + "{#}SERIE_NF=" + serieNf;
                        var nfPendEnvio = (from it in model.LJ_ETL_REPOSITORIO
                                           where it.TABELA == "LOJA_NOTA_FISCAL"
                                              && filtro.Contains(it.FILTRO)
                                           select it).FirstOrDefault();

                        // A pending exchange fiscal note blocks the order.
                        if (!nfPendEnvio.IsNullOrEmpty())
                        {
                            //Verifica se deverá gravar LOG_AUDITORIA.
                            if (habGravarAudit)
                            {
                                msgAudit = "Existe nota fiscal de troca pendente para envio à retaguarda!"
                                           + "\nCODIGO_FILIAL [" + retornoPed.codigoFilial + "], " + "SERIE_NF [" + serieNf + "] e " + "NF_NUMERO [" + nfTroca + "]! ";
                                SaveAuditLog(lg, pedido, msgAudit, true);
                            }

                            valResult = false;
                            return entity;
                        }
                        nfPendEnvio = null;
                    }
                }
                catch (Exception err)
                {
                    string strError = String.Format(@"CODIGO_FILIAL: [{0}] - PEDIDO: [{1}] - Ocorreu um erro ao Verificar se existe nota fiscal de troca pendente para envio à retaguarda. Erro: {2}", pedido.CodigoFilialOrigem, pedido.Pedido, err.GetCompleteMessage());
                    lg.AddToLJ_ETL_LOG(new LJ_ETL_LOG
                    {
                        METODO = nomeRotina + " - Validação do Pedido",
                        ERRO = strError,
                        DATA_HORA_LOG = DateTime.Now
                    });
                    lg.SaveChanges();

                    valResult = false;
                    return entity;
                }
                try
                {
                    // Cancellation fiscal note check, paired with its own series
                    // SERIE_NF_CANCELAMENTO. It is the last check that can block the export.
                    var nfCancelamento = vendaPgto.NUMERO_FISCAL_CANCELAMENTO;
                    if (!nfCancelamento.IsNullOrEmpty())
                    {
                        var serieNf = vendaPgto.SERIE_NF_CANCELAMENTO;
                        filtro = "CODIGO_FILIAL=" + retornoPed.codigoFilial + "{#}NF_NUMERO=" + nfCancelamento + "{#}SERIE_NF=" + serieNf;
                        var nfPendEnvio = (from it in model.LJ_ETL_REPOSITORIO
                                           where it.TABELA == "LOJA_NOTA_FISCAL"
                                              && filtro.Contains(it.FILTRO)
                                           select it).FirstOrDefault();

                        // A pending cancellation fiscal note blocks the order.
                        if (!nfPendEnvio.IsNullOrEmpty())
                        {
                            //Verifica se deverá gravar LOG_AUDITORIA.
                            if (habGravarAudit)
                            {
                                msgAudit = "Existe nota fiscal de cancelamento pendente para envio à retaguarda!"
                                           + "\nCODIGO_FILIAL [" + retornoPed.codigoFilial + "], " + "SERIE_NF [" + serieNf + "] e " + "NF_NUMERO [" + nfCancelamento + "]! ";
                                SaveAuditLog(lg, pedido, msgAudit, true);
                            }

                            valResult = false;
                            return entity;
                        }
                        nfPendEnvio = null;
                    }
                }
                catch (Exception err)
                {
                    string strError = String.Format(@"CODIGO_FILIAL: [{0}] - PEDIDO: [{1}] - Ocorreu um erro ao Verificar se existe nota fiscal de cancelamento pendente para envio à retaguarda. Erro: {2}", pedido.CodigoFilialOrigem, pedido.Pedido, err.GetCompleteMessage());
                    lg.AddToLJ_ETL_LOG(new LJ_ETL_LOG
                    {
                        METODO = nomeRotina + " - Validação do Pedido",
                        ERRO = strError,
                        DATA_HORA_LOG = DateTime.Now
                    });
                    lg.SaveChanges();

                    valResult = false;
                    return entity;
                }
            }
            #endregion Validações do Pedido no POS9508

            //Verifica se deverá gravar LOG_AUDITORIA.
            if (habGravarAudit)
            {
                // Reached only when every check has passed. With audit on, it writes one more
                // entry, passing false where the blocking paths passed true, together with the
                // still-empty message.
                SaveAuditLog(lg, pedido, msgAudit, false);
            }

            // Releases the ETL context once all checks have passed, just before the successful
            // return.
            if (!model.IsNullOrEmpty())
                model.Dispose();
            return entity;
        }
        #endregion Events
    }
}
