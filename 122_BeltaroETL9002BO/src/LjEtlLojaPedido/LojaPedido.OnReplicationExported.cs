/*
 * Decides whether a store order entity may go out through replication, and reports the answer in
 * the valResult out flag while returning the same entity. It first reads an audit switch from the
 * PARAMETROS table of a separate ETL model. It then asks that model's LJ_ETL_REPOSITORIO table
 * whether anything the order depends on is still waiting to be sent: the retail customer, the
 * finalized sale payment, ECF documents (main, exchange, voucher, installments) and three kinds of
 * fiscal note. The payment row is looked up in the POS context first, because every later check
 * reads its fields. The first pending item or exception stops the method with valResult false,
 * after an audit entry or an LJ_ETL_LOG row is written.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9502.EDM;
using System.Data.Objects;

namespace Beltaro.ETL9002.BO.LjEtlLojaPedido
{
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlLojaPedidoDomainService:LxStatusPedido];CompositionHierarchy[LojaPedido,LojaPedido.LojaPedidoVendedor,LojaPedido.LojaPedidoProduto,LojaPedido.LojaPedidoVenda,LojaPedido.LojaPedidoPgto,LojaPedido.LojaPedidoDevolucao,LojaPedido.LojaPedidoEntrega];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_PEDIDO];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContractAttribute(IsReference = false, Name = "LojaPedido")]
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LOJA_PEDIDO.CODIGO_FILIAL_ORIGEM,LOJA_PEDIDO.PEDIDO", IsUpdatable = false, EdmName = "Beltaro.POS9502.EDM.POS9502")]
    [InjectClientsideCodeAttribute("GetIdentity", "\r\n            if (_codigoFilialOrigem == null) _codigoFilialOrigem =  String.Empty;")]
    public partial class LojaPedido : Entity
    {
        /// <summary>
        /// Returns the entity it was given in every path, so callers must read valResult, not the
        /// return value, to learn the outcome. valResult starts true and is set to false on each
        /// early return. A true result needs two things: no dependent record matched in the
        /// repository, and no lookup threw.
        /// </summary>
        public Entity OnReplicationExported(ExtendedPOS9502 context, Entity entity, out bool valResult)
        {
            // The cast to string throws InvalidCastException if the CodigoCliente property holds a
            // value of another type. A null value passes through the cast unchanged.
            string codigoCliente = (string)entity.GetPropertyValue("CodigoCliente");
            var cadeiaCaracteres = string.Empty;
            // lojaPedido is the typed view of the same entity. It is used for the sale list, for
            // the audit calls and for the key fields written into error logs.
            var lojaPedido = entity as LojaPedido;
            // This placeholder is replaced by the query result in step 2 before any of its fields
            // are read. When the order has no sales it is never read.
            var lojaVendaPgto = new LOJA_VENDA_PGTO(); 
            // A second data model, separate from the POS context passed in. All PARAMETROS and
            // LJ_ETL_REPOSITORIO reads go through it, while sales, ECF documents, installments and
            // error logs use context.
            var modelEtl = new SolsaDex.EDM.ETL();
            // Defaults to success. Every rejection below flips it to false right before returning.
            valResult = true;            

            #region "Validações Venda Pendente"

            var valorParametro = "ETL_GERA_AUDITORIA";
            // Loads every row whose PARAMETRO equals ETL_GERA_AUDITORIA. Only the first one is
            // used below. When none exists, auditing stays off.
            var listaConfiguracao  = modelEtl.PARAMETROS.Where(it => it.PARAMETRO == valorParametro).ToList();
            bool flgGeraAuditoria = false;
            var mensagem = string.Empty;

            if (listaConfiguracao.Any())
            {
                var configuracao = listaConfiguracao.FirstOrDefault();
                // Auditing is on only when the stored value, upper-cased, equals ".T.". The
                // comparison is case-insensitive on the stored side only, so ".t." also turns it
                // on, while any other text turns it off.
                flgGeraAuditoria = configuracao.VALOR_ATUAL.ToUpper() == ".T.";
            }

            //1. Verificar se existe cliente de varejo pendente para envio à retaguarda
            if (!codigoCliente.IsNullOrEmpty())
            {
                // Trailing spaces are trimmed so that the search key is compact. For example, a
                // code of "123   " becomes the key "CODIGO_CLIENTE=123".
                var codig = codigoCliente.ToString().TrimEnd();
                cadeiaCaracteres = "CODIGO_CLIENTE=" + codig;
                // Repository rows are matched by table name plus a substring of FILTRO. The key
                // only has to appear somewhere inside the stored filter text; it does not have to
                // equal it.
                var clientePendente = modelEtl.LJ_ETL_REPOSITORIO.Where(it => it.TABELA == "CLIENTES_VAREJO" && it.FILTRO.Contains(cadeiaCaracteres)).FirstOrDefault();

                if (!clientePendente.IsNullOrEmpty())
                {
                    // With auditing off, the rejection happens silently. Only valResult reports
                    // it, and no message is written.
                    if (flgGeraAuditoria)
                    {
                        mensagem = String.Format("O cadastro do cliente varejo pendente para envio à retaguarda!\n CODIGO_CLIENTE: [{0}] ", codig);
                        SaveAuditLog(context, lojaPedido, mensagem, true);
                    }
                    // A pending customer blocks the order before any sale lookup runs. The rest of
                    // the checks are skipped.
                    valResult = false;
                    return entity;
                }
                clientePendente = null;
            }

            //2. Verificar se a venda está finalizada
            if (lojaPedido.LojaPedidoVendaList.Count() > 0)
            {
                // Only the first sale in LojaPedidoVendaList supplies the date, branch and ticket.
                // Every later check is driven by the payment row found for that one sale.
                var dataVenda = lojaPedido.LojaPedidoVendaList.FirstOrDefault().DataVenda;
                var codigoFilial = lojaPedido.LojaPedidoVendaList.FirstOrDefault().CodigoFilial;
                var ticket = lojaPedido.LojaPedidoVendaList.FirstOrDefault().Ticket;

                try
                {
                    // Joins each payment row to its sale on branch, terminal and cash entry. On
                    // the sale side those columns are TERMINAL_FK and LANCAMENTO_CAIXA_FK. The
                    // rows are then filtered by the sale's date, branch and ticket, and only
                    // payments flagged VENDA_FINALIZADA are kept. The result is the first match,
                    // or null when the sale has no finalized payment.
                    lojaVendaPgto = (from ljVendaPgto in context.LOJA_VENDA_PGTO
                                                   join ljVenda in context.LOJA_VENDA on
                                                         new { CODIGO_FILIAL = ljVendaPgto.CODIGO_FILIAL, TERMINAL = ljVendaPgto.TERMINAL, LANCAMENTO_CAIXA = ljVendaPgto.LANCAMENTO_CAIXA } equals
                                                         new { CODIGO_FILIAL = ljVenda.CODIGO_FILIAL, TERMINAL = ljVenda.TERMINAL_FK, LANCAMENTO_CAIXA = ljVenda.LANCAMENTO_CAIXA_FK }
                                                   where
                                                         ljVenda.DATA_VENDA == dataVenda &&
                                                         ljVenda.CODIGO_FILIAL == codigoFilial &&
                                                         ljVenda.TICKET == ticket &&
                                                         ljVendaPgto.VENDA_FINALIZADA == true
                                                   select ljVendaPgto).FirstOrDefault();

                    // No finalized payment means the sale is still open, so the order is held
                    // back. Steps 3 to 10 would otherwise read fields from a missing row.
                    if (lojaVendaPgto.IsNullOrEmpty())
                    {
                        if (flgGeraAuditoria)
                        {
                            mensagem = "O pedido não será enviado para retarguada enquanto a venda estiver em aberto!\n" + String.Format("CODIGO_FILIAL [{0}], DATA_VENDA [{1}] e TICKET [{2}]! ", codigoFilial, dataVenda, ticket);
                            SaveAuditLog(context, lojaPedido, mensagem, true);
                        }

                        valResult = false;
                        return entity;
                    }

                }
                catch (Exception e)
                {
                    // Any exception during the payment lookup is turned into an LJ_ETL_LOG row.
                    // The row carries the order's origin branch and number, plus the full message
                    // from GetCompleteMessage, so the failure is recorded instead of being thrown
                    // to the caller.
                    POS9502.EDM.LJ_ETL_LOG insereLogErro = new POS9502.EDM.LJ_ETL_LOG
                    {
                        METODO = "Beltaro.ETL9002.BO - OnReplicationExported - Validação do Pedido",
                        ERRO = "CODIGO_FILIAL: [" + lojaPedido.CodigoFilialOrigem + "] - PEDIDO: [" + lojaPedido.Pedido + "]" + " - Ocorreu um erro ao Verificar se a Venda foi finalizada. Erro: " + e.GetCompleteMessage(),
                        DATA_HORA_LOG = DateTime.Now
                    };

                    context.AddToLJ_ETL_LOG(insereLogErro);
                    // The log row is saved right away, with AcceptAllChangesAfterSave. This saves
                    // every pending change tracked by context at that moment, not only the new log
                    // row.
                    context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
                    valResult = false;
                    return entity;
                }

                //3. Verificar se existe venda pendente para envio à retaguarda
                try
                {
                    // Builds the payment's repository key from three fields joined by the {#}
                    // separator. For example, branch 000001, terminal 001 and cash entry 1234 give
                    // "CODIGO_FILIAL=000001{#}TERMINAL=001{#}LANCAMENTO_CAIXA=1234".
                    cadeiaCaracteres = "CODIGO_FILIAL=" + codigoFilial + "{#}TERMINAL=" + lojaVendaPgto.TERMINAL + "{#}LANCAMENTO_CAIXA=" + lojaVendaPgto.LANCAMENTO_CAIXA;
                    // A match under LOJA_VENDA_PGTO means this sale's payment has not been sent
                    // yet. The order must then wait for it.
                    var lojaVendaPendente = modelEtl.LJ_ETL_REPOSITORIO.Where(it => it.TABELA == "LOJA_VENDA_PGTO" && it.FILTRO.Contains(cadeiaCaracteres)).FirstOrDefault();

                    if (!lojaVendaPendente.IsNullOrEmpty())
                    {
                        if (flgGeraAuditoria)
                        {
                            mensagem = "Existe venda pendente para envio à retaguarda!\n" + String.Format("CODIGO_FILIAL [{0}], TERMINAL [{1}] e LANCAMENTO_CAIXA [{2}]! ", codigoFilial, lojaVendaPgto.TERMINAL, lojaVendaPgto.LANCAMENTO_CAIXA);
                            SaveAuditLog(context, lojaPedido, mensagem, true);
                        }

                        valResult = false;
                        return entity;
                    }
                    lojaVendaPendente = null;
                }
                catch (Exception e)
                {
                    POS9502.EDM.LJ_ETL_LOG insereLogErro = new POS9502.EDM.LJ_ETL_LOG
                    {
                        METODO = "Beltaro.ETL9002.BO - OnReplicationExported - Validação do Pedido",
                        ERRO = "CODIGO_FILIAL: [" + lojaPedido.CodigoFilialOrigem + "] - PEDIDO: [" + lojaPedido.Pedido + "]" + " - Ocorreu um erro ao Verificar se existe Venda pendente para envio à retaguarda. Erro: " + e.GetCompleteMessage(),
                        DATA_HORA_LOG = DateTime.Now
                    };

                    context.AddToLJ_ETL_LOG(insereLogErro);
                    context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
                    valResult = false;
                    return entity;
                }

                //4. Verificar se existe Documento ECF pendente para envio à retaguarda
                try
                {
                    // The CCF number from the payment row drives the search for the ECF document.
                    // When it is empty, the whole step is skipped and counts as passed.
                    var numeroCcf = lojaVendaPgto.NUMERO_CCF;

                    if(!numeroCcf.IsNullOrEmpty()) //Se não tiver CCF, não precisa verificar
                    {                        
                        // Finds the ECF document's ID by branch, equipment ID from the payment and
                        // CCF. FirstOrDefault yields the type's default value when no document
                        // matches.
                        var idDocumentoECF = (from entity0 in context.LJ_DOCUMENTO_ECF
                                                     where
                                                       entity0.CODIGO_FILIAL == codigoFilial &&
                                                       entity0.ID_EQUIPAMENTO == lojaVendaPgto.ID_EQUIPAMENTO &&
                                                       entity0.CCF == numeroCcf
                                                     select entity0.ID_DOCUMENTO_ECF).FirstOrDefault();

                        // Without an ECF document ID there is nothing to look up in the
                        // repository, so the step passes.
                        if (!idDocumentoECF.IsNullOrEmpty())
                        {
                            // ECF keys use the branch and the document ID. Steps 5, 6 and 7 build
                            // keys the same way and search the same LJ_DOCUMENTO_ECF entries.
                            cadeiaCaracteres = "CODIGO_FILIAL=" + codigoFilial + "{#}ID_DOCUMENTO_ECF=" + idDocumentoECF;
                            var ecfPendente = modelEtl.LJ_ETL_REPOSITORIO.Where(it => it.TABELA == "LJ_DOCUMENTO_ECF" && it.FILTRO.Contains(cadeiaCaracteres)).FirstOrDefault();

                            if (!ecfPendente.IsNullOrEmpty())
                            {
                                if (flgGeraAuditoria)
                                {
                                    mensagem = "Existe documento ECF pendente para envio à retaguarda!\n" + String.Format("CODIGO_FILIAL [{0}] e ID_DOCUMENTO_ECF [{1}] ", codigoFilial, idDocumentoECF);
                                    SaveAuditLog(context, lojaPedido, mensagem, true);
                                }

                                valResult = false;
                                return entity;
                            }
                            ecfPendente = null;
                        }
                    }
                }
                catch (Exception e)
                {
                    POS9502.EDM.LJ_ETL_LOG insereLogErro = new POS9502.EDM.LJ_ETL_LOG
                    {
                        METODO = "Beltaro.ETL9002.BO - OnReplicationExported - Validação do Pedido",
                        ERRO = "CODIGO_FILIAL: [" + lojaPedido.CodigoFilialOrigem + "] - PEDIDO: [" + lojaPedido.Pedido + "]" + " - Ocorreu um erro ao Verificar se existe Documento ECF pendente para envio à retaguarda. Erro: " + e.GetCompleteMessage(),
                        DATA_HORA_LOG = DateTime.Now
                    };

                    context.AddToLJ_ETL_LOG(insereLogErro);
                    context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
                    valResult = false;
                    return entity;
                }

                //5. Verificar se existe Documento ECF de troca pendente para envio à retaguarda
                try
                {
                    // The exchange document ID comes straight from a foreign key on the payment
                    // row. No extra query is needed, unlike the CCF lookup in step 4.
                    var ecfTroca = lojaVendaPgto.ID_DOCUMENTO_ECF_TROCA_FK;
                    if (!ecfTroca.IsNullOrEmpty())
                    {
                        cadeiaCaracteres = "CODIGO_FILIAL=" + codigoFilial + "{#}ID_DOCUMENTO_ECF=" + ecfTroca;
                        var ecfPendente = modelEtl.LJ_ETL_REPOSITORIO.Where(it => it.TABELA == "LJ_DOCUMENTO_ECF" && it.FILTRO.Contains(cadeiaCaracteres)).FirstOrDefault();

                        if (!ecfPendente.IsNullOrEmpty())
                        {
                            if (flgGeraAuditoria)
                            {
                                mensagem = "Existe Documento ECF de troca pendente para envio à retaguarda!\n" + String.Format("CODIGO_FILIAL [{0}] e ID_DOCUMENTO_ECF [{1}] ", codigoFilial, ecfTroca);
                                SaveAuditLog(context, lojaPedido, mensagem, true);
                            }
                            valResult = false;
                            return entity;
                        }
                        ecfPendente = null;
                    }
                }
                catch (Exception e)
                {
                    POS9502.EDM.LJ_ETL_LOG insereLogErro = new POS9502.EDM.LJ_ETL_LOG
                    {
                        METODO = "Beltaro.ETL9002.BO - OnReplicationExported - Validação do Pedido",
                        ERRO = "CODIGO_FILIAL: [" + lojaPedido.CodigoFilialOrigem + "] - PEDIDO: [" + lojaPedido.Pedido + "]" + " - Ocorreu um erro ao Verificar se existe Documento ECF de troca pendente para envio à retaguarda. Erro: " + e.GetCompleteMessage(),
                        DATA_HORA_LOG = DateTime.Now
                    };

                    context.AddToLJ_ETL_LOG(insereLogErro);
                    context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
                    valResult = false;
                    return entity;
                }

                //6. Verificar se existe Documento ECF de Vale pendente para envio à retaguarda
                try
                {
                    // The voucher document ID also comes from a payment foreign key. It is checked
                    // against the same repository table as steps 4 and 5.
                    var ecfVale = lojaVendaPgto.ID_DOCUMENTO_ECF_VALE_FK;
                    if (!ecfVale.IsNullOrEmpty())
                    {
                        cadeiaCaracteres = "CODIGO_FILIAL=" + codigoFilial + "{#}ID_DOCUMENTO_ECF=" + ecfVale;
                        var ecfPendente = modelEtl.LJ_ETL_REPOSITORIO.Where(it => it.TABELA == "LJ_DOCUMENTO_ECF" && it.FILTRO.Contains(cadeiaCaracteres)).FirstOrDefault();

                        if (!ecfPendente.IsNullOrEmpty())
                        {
                            if (flgGeraAuditoria)
                            {
                                mensagem = "Existe Documento ECF de Vale pendente para envio à retaguarda!\n" + String.Format("CODIGO_FILIAL [{0}] e ID_DOCUMENTO_ECF [{1}] ", codigoFilial, ecfVale);
                                SaveAuditLog(context, lojaPedido, mensagem, true);
                            }

                            valResult = false;
                            return entity;
                        }
                        ecfPendente = null;
                    }
                }
                catch (Exception e)
                {
                    POS9502.EDM.LJ_ETL_LOG insereLogErro = new POS9502.EDM.LJ_ETL_LOG
                    {
                        METODO = "Beltaro.ETL9002.BO - OnReplicationExported - Validação do Pedido",
                        ERRO = "CODIGO_FILIAL: [" + lojaPedido.CodigoFilialOrigem + "] - PEDIDO: [" + lojaPedido.Pedido + "]" + " - Ocorreu um erro ao Verificar existe Documento ECF de Vale pendente para envio à retaguarda. Erro: " + e.GetCompleteMessage(),
                        DATA_HORA_LOG = DateTime.Now
                    };

                    context.AddToLJ_ETL_LOG(insereLogErro);
                    context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
                    valResult = false;
                    return entity;
                }

                //7. Validar Documento ECF de parcelas
                try
                {
                    // Collects the ECF document ID of each installment tied to this payment,
                    // matched by branch, cash entry and terminal. Installments without a document
                    // are filtered out in the loop below.
                    var listaEcfPendente = (from entity1 in context.LOJA_VENDA_PARCELAS
                                            where
                                              entity1.CODIGO_FILIAL == lojaVendaPgto.CODIGO_FILIAL &&
                                              entity1.LANCAMENTO_CAIXA == lojaVendaPgto.LANCAMENTO_CAIXA &&
                                              entity1.TERMINAL == lojaVendaPgto.TERMINAL
                                            select new { ID_DOCUMENTO_ECF = entity1.ID_DOCUMENTO_ECF_FK }).ToList();

                    // The first installment whose document is still pending rejects the order. The
                    // remaining installments are then not examined.
                    foreach (var ecfPendente1 in listaEcfPendente)
                    {
                        if (!ecfPendente1.ID_DOCUMENTO_ECF.IsNullOrEmpty())
                        {
                            cadeiaCaracteres = "CODIGO_FILIAL=" + codigoFilial + "{#}ID_DOCUMENTO_ECF=" + ecfPendente1.ID_DOCUMENTO_ECF;
                            var ecfPendente2 = modelEtl.LJ_ETL_REPOSITORIO.Where(it => it.TABELA == "LJ_DOCUMENTO_ECF" && it.FILTRO.Contains(cadeiaCaracteres)).FirstOrDefault();

                            if (!ecfPendente2.IsNullOrEmpty())
                            {
                                if (flgGeraAuditoria)
                                {
                                    mensagem = "Existe documento ECF de Parcela Pendente para envio à retaguarda!\n" + String.Format("CODIGO_FILIAL [{0}] e ID_DOCUMENTO_ECF [{1}] ", codigoFilial, ecfPendente1.ID_DOCUMENTO_ECF);
                                    SaveAuditLog(context, lojaPedido, mensagem, true);
                                }

                                valResult = false;
                                return entity;
                            }
                            ecfPendente2 = null;
                        }
                    }
                }
                catch (Exception e)
                {
                    POS9502.EDM.LJ_ETL_LOG insereLogErro = new POS9502.EDM.LJ_ETL_LOG
                    {
                        METODO = "Beltaro.ETL9002.BO - OnReplicationExported - Validação do Pedido",
                        ERRO = "CODIGO_FILIAL: [" + lojaPedido.CodigoFilialOrigem + "] - PEDIDO: [" + lojaPedido.Pedido + "]" + " - Ocorreu um erro ao Verificar se existe Documento ECF de Parcela Pendente para envio à retaguarda. Erro: " + e.GetCompleteMessage(),
                        DATA_HORA_LOG = DateTime.Now
                    };

                    context.AddToLJ_ETL_LOG(insereLogErro);
                    context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
                    valResult = false;
                    return entity;
                }

                //8. Verificar se existe nota fiscal de Venda pendente para envio à retaguarda
                try
                {
                    // A sale note is checked only when the payment row carries a fiscal number.
                    // Steps 9 and 10 follow the same pattern with their own number fields.
                    var notaFiscalVenda = lojaVendaPgto.NUMERO_FISCAL_VENDA_FK;
                    if (!notaFiscalVenda.IsNullOrEmpty())
                    {
                        // The sale note pairs its number with SERIE_NF_SAIDA_FK. Exchange and
                        // cancellation notes take their series from different foreign keys, but
                        // all three keys share the NF_NUMERO and SERIE_NF format.
                        var serieNotaFiscalVenda = lojaVendaPgto.SERIE_NF_SAIDA_FK;
                        cadeiaCaracteres = "CODIGO_FILIAL=" + codigoFilial + "{#}NF_NUMERO=" + notaFiscalVenda + "{#}SERIE_NF=" + serieNotaFiscalVenda;
                        var nfVendaPendente = modelEtl.LJ_ETL_REPOSITORIO.Where(it => it.TABELA == "LOJA_NOTA_FISCAL" && it.FILTRO.Contains(cadeiaCaracteres)).FirstOrDefault();

                        if (!nfVendaPendente.IsNullOrEmpty())
                        {
                            if (flgGeraAuditoria)
                            {
                                mensagem = "Existe nota fiscal de venda pendente para envio à retaguarda!\n" + String.Format("CODIGO_FILIAL [{0}], SERIE_NF [{1}] e NF_NUMERO [{2}]! ", codigoFilial, serieNotaFiscalVenda, notaFiscalVenda);
                                SaveAuditLog(context, lojaPedido, mensagem, true);
                            }

                            valResult = false;
                            return entity;
                        }
                        nfVendaPendente = null;
                    }
                }
                catch (Exception e)
                {
                    POS9502.EDM.LJ_ETL_LOG insereLogErro = new POS9502.EDM.LJ_ETL_LOG
                    {
                        METODO = "Beltaro.ETL9002.BO - OnReplicationExported - Validação do Pedido",
                        ERRO = "CODIGO_FILIAL: [" + lojaPedido.CodigoFilialOrigem + "] - PEDIDO: [" + lojaPedido.Pedido + "]" + " - Ocorreu um erro ao Verificar se existe nota fiscal de Venda pendente para envio à retaguarda. Erro: " + e.GetCompleteMessage(),
                        DATA_HORA_LOG = DateTime.Now
                    };

                    context.AddToLJ_ETL_LOG(insereLogErro);
                    context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
                    valResult = false;
                    return entity;
                }

                //9. Verificar se existe nota fiscal de troca pendente para envio à retaguarda
                try
                {
                    // The exchange note number comes from NUMERO_FISCAL_TROCA_FK. An empty value
                    // skips the step.
                    var notaFiscalTroca = lojaVendaPgto.NUMERO_FISCAL_TROCA_FK;
                    if (!notaFiscalTroca.IsNullOrEmpty())
                    {
                        // The exchange note's series comes from the entry-series field
                        // SERIE_NF_ENTRADA_FK, not the exit series used in step 8.
                        var serieNotaFiscalTroca = lojaVendaPgto.SERIE_NF_ENTRADA_FK;
                        cadeiaCaracteres = "CODIGO_FILIAL=" + codigoFilial + "{#}NF_NUMERO=" + notaFiscalTroca + "{#}SERIE_NF=" + serieNotaFiscalTroca;
                        var nfTrocaPendente = modelEtl.LJ_ETL_REPOSITORIO.Where(it => it.TABELA == "LOJA_NOTA_FISCAL" && it.FILTRO.Contains(cadeiaCaracteres)).FirstOrDefault();

                        if (!nfTrocaPendente.IsNullOrEmpty())
                        {
                            if (flgGeraAuditoria)
                            {
                                mensagem = "Existe nota fiscal de troca pendente para envio à retaguarda!\n" + String.Format("CODIGO_FILIAL [{0}], SERIE_NF [{1}] e NF_NUMERO [{2}]! ", codigoFilial, serieNotaFiscalTroca, notaFiscalTroca);
                                SaveAuditLog(context, lojaPedido, mensagem, true);
                            }

                            valResult = false;
                            return entity;
                        }
                        nfTrocaPendente = null;
                    }
                }
                catch (Exception e)
                {
                    POS9502.EDM.LJ_ETL_LOG insereLogErro = new POS9502.EDM.LJ_ETL_LOG
                    {
                        METODO = "Beltaro.ETL9002.BO - OnReplicationExported - Validação do Pedido",
                        ERRO = "CODIGO_FILIAL: [" + lojaPedido.CodigoFilialOrigem + "] - PEDIDO: [" + lojaPedido.Pedido + "]" + " - Ocorreu um erro ao Verificar se existe nota fiscal de troca pendente para envio à retaguarda. Erro: " + e.GetCompleteMessage(),
                        DATA_HORA_LOG = DateTime.Now
                    };

                    context.AddToLJ_ETL_LOG(insereLogErro);
                    context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
                    valResult = false;
                    return entity;
                }

                //10. Verificar se existe nota fiscal de cancelamento pendente para envio à retaguarda
                try
                {
                    // This is the last dependency check. Once it passes, the order can only fail
                    // through an exception caught below.
                    var notaFiscalCancelamento = lojaVendaPgto.NUMERO_FISCAL_CANCELAMENTO_FK;
                    if (!notaFiscalCancelamento.IsNullOrEmpty())
                    {
                        // The cancellation note uses its own series field. All three note checks
                        // search the same LOJA_NOTA_FISCAL repository entries.
                        var serieNotaFiscalCancelamento = lojaVendaPgto.SERIE_NF_CANCELAMENTO_FK;
                        cadeiaCaracteres = "CODIGO_FILIAL=" + codigoFilial + "{#}NF_NUMERO=" + notaFiscalCancelamento + "{#}SERIE_NF=" + serieNotaFiscalCancelamento;
                        var nfCancelamentoPendente = modelEtl.LJ_ETL_REPOSITORIO.Where(it => it.TABELA == "LOJA_NOTA_FISCAL" && it.FILTRO.Contains(cadeiaCaracteres)).FirstOrDefault();

                        if (!nfCancelamentoPendente.IsNullOrEmpty())
                        {
                            if (flgGeraAuditoria)
                            {
                                mensagem = "Existe nota fiscal de cancelamento pendente para envio à retaguarda!\n" + String.Format("CODIGO_FILIAL [{0}], SERIE_NF [{1}] e NF_NUMERO [{2}]! ", codigoFilial, serieNotaFiscalCancelamento, notaFiscalCancelamento);
                                SaveAuditLog(context, lojaPedido, mensagem, true);
                            }

                            valResult = false;
                            return entity;
                        }
                        nfCancelamentoPendente = null;
                    }
                }
                catch (Exception e)
                {
                    POS9502.EDM.LJ_ETL_LOG insereLogErro = new POS9502.EDM.LJ_ETL_LOG
                    {
                        METODO = "Beltaro.ETL9002.BO - OnReplicationExported - Validação do Pedido",
                        ERRO = "CODIGO_FILIAL: [" + lojaPedido.CodigoFilialOrigem + "] - PEDIDO: [" + lojaPedido.Pedido + "]" + " - Ocorreu um erro ao Verificar se existe nota fiscal de cancelamento pendente para envio à retaguarda. Erro: " + e.GetCompleteMessage(),
                        DATA_HORA_LOG = DateTime.Now
                    };

                    context.AddToLJ_ETL_LOG(insereLogErro);
                    context.SaveChanges(SaveOptions.AcceptAllChangesAfterSave);
                    valResult = false;
                    return entity;
                }
            }

            #endregion

            // Reached only when every check passed. mensagem is still empty here, because each
            // branch that fills it returns right away. The last argument is false here, whereas
            // each rejection passes true.
            if (flgGeraAuditoria)
                SaveAuditLog(context, lojaPedido, mensagem, false);

            // Releases the ETL model opened at the start. The early returns above leave before
            // this line.
            if (modelEtl != null)
                modelEtl.Dispose();

            // The untouched entity is returned with valResult still true, which signals that the
            // order may be exported.
            return entity;
        }
    }
}
