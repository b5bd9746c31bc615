/*
 * Search and replication hooks for the LojaCfSat entity. OnSearching narrows an export query so
 * that it returns only receipts with a matching entry in the LJ_ETL_REPOSITORIO queue, for a given
 * version and cutoff time, and it pages by distinct queue keys. OnReplicationExported reports
 * through valResult whether a given receipt may be exported. It reads the ETL_GERA_AUDITORIA
 * parameter and refuses the receipt while a related LOJA_VENDA_PGTO row is still queued or its
 * sale is unfinished. When auditing is enabled, each outcome is recorded through SaveAuditLog. The
 * two hooks share no state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Business.Tools;


namespace Beltaro.ETL9002.BO.LjEtlSat
{
    [Serializable]
    [DataContract(IsReference = false, Name = "LojaCfSat")]
    [BeltaroPublicationView(EdmName="Beltaro.POS9502.EDM.POS9502", IsUpdatable=false, PrimaryKeys="LOJA_CF_SAT.CODIGO_FILIAL,LOJA_CF_SAT.ID_LOJA_CF_SAT")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[LjEtlSatDomainService:LxStatusRegistro];CompositionHierarchy[LojaCfSat,LojaCfSat.LojaCfSatItem,LojaCfSatItem.LojaCfSatImposto];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];LoadDetailsOnDemand[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LOJA_CF_SAT];EdmParentEntityName[];IsIQueryable[true]")]
    [InjectClientsideCode("GetIdentity", "\r\n            if (_codigoFilial == null) _codigoFilial =  String.Empty;")]
    public partial class LojaCfSat : Entity
    {
        /// <summary>
        /// Works on searchDefinition by reference. If searchList has no "Exporting" entry, or that
        /// entry's CARGA value is true, the caller's query is left untouched.
        /// </summary>
        public static void OnSearching( ref IQueryable<LojaCfSat> searchDefinition,bool noAssociations , List<EntitySearch> searchList)
        {

            /* *********************************************************************************
             * ************** NÃO ALTERAR ESTE TRECHO DE CÓDIGO!!! *****************************
             * *********************************************************************************/
            ExtendedPOS9502 context = searchDefinition.GetPropertyValue("Context") as ExtendedPOS9502;
            EntitySearch exporting = (from EntitySearch e in searchList
                                      where e.EntityName == "Exporting"
                                      select e).FirstOrDefault();
            Boolean auditoria = false;
            Int32 qtdRegistros = 0;

            // Both values are read only when an Exporting entry exists. Otherwise auditoria stays
            // false and qtdRegistros stays 0, but the join branch is skipped anyway.
            if (!exporting.IsNullOrEmpty())
            {
                auditoria = (Boolean)exporting.GetExpressionValue("CARGA", MatchCondition.Equals);
                qtdRegistros = (Int32)exporting.GetExpressionValue("PAGINACAO_TAKE", MatchCondition.Equals);
            }

            // When CARGA is true, the query is returned without the queue join.
            if (!exporting.IsNullOrEmpty() && !auditoria)
            {               

                /* ***********************************************************************************************
                 * ATENÇÃO!
                 * Junção dos resultados com a tabela LJ_ETL_REPOSITORIO para sempre exibir
                 * o último registro de alteração
                 * ***********************************************************************************************/
                DateTime dtHrLeituraRepositorio = (DateTime)exporting.GetExpressionValue("DATA_HORA_CRIACAO", MatchCondition.Equals);
                // The cutoff time and VERSAO bound the queue snapshot. Entries created after
                // dtHrLeituraRepositorio, or written under another version, are ignored.
                String versao = (String)exporting.GetExpressionValue("VERSAO", MatchCondition.Equals);

                // Queue entries are grouped by filter and table, so repeated changes to the
                // same receipt collapse into one key; Take limits the number of distinct keys per
                // page, not raw queue rows.
                var repositorio = context
                                    .LJ_ETL_REPOSITORIO
                                    .Where(l => l.TABELA == "LOJA_CF_SAT"
                                        && l.DATA_HORA_CRIACAO <= dtHrLeituraRepositorio
                                        && l.VERSAO == versao)
                                    .OrderBy(e => e.ID)
                                    .GroupBy(rg => new { FiltroRep = rg.FILTRO, TabelaRep = rg.TABELA })
                                    .Select(rg => new { FILTRO = rg.Key.FiltroRep, TABELA = rg.Key.TabelaRep })
                                    .Take(qtdRegistros);

                // Inner join on FiltroRep and TabelaRep, so only receipts with a matching queue
                // entry are returned; a receipt with several queue entries appears once.
                searchDefinition = searchDefinition
                                  .Join(repositorio,
                                    entity => new { entity.FiltroRep, entity.TabelaRep },
                                    entity => new { FiltroRep = entity.FILTRO, TabelaRep = entity.TABELA },
                                    (entity0, entity1) => entity0);
            }

        }

        /// <summary>
        /// Verifica se o registro pode ser exportado
        /// </summary>
        /// <param name="context">Contexto dos dados</param>
        /// <param name="entity">Entidade de trabalho</param>
        /// <param name="valResult">Resultado da validação</param>
        /// <returns>Entidade de trabalho</returns>
        public Entity OnReplicationExported(ExtendedPOS9502 context, Entity entity, out Boolean valResult)
        {
            // Starts as true and becomes false only on the two early returns below.
            valResult = true;
            // This separate ETL context supplies the parameter table and the replication queue.
            // The passed-in context is used for LOJA_VENDA_PGTO.
            SolsaDex.EDM.ETL etl = new SolsaDex.EDM.ETL();
            String filtro = string.Empty;
            String codigoFilial, lancamentoCaixa, terminal;

            String naoExcluido = string.Empty;

            var loja = (entity as LojaCfSat);
            codigoFilial = loja.CodigoFilial;
            lancamentoCaixa = loja.LancamentoCaixa;
            terminal = loja.Terminal;

            var auditoria = etl.PARAMETROS.Where(it => it.PARAMETRO == "ETL_GERA_AUDITORIA").ToList();

            Boolean geraAuditoria = false;

            if (auditoria.Any())
            {
                // Auditing is on only when the first matching parameter's value is ".T." ignoring
                // case, so ".t." also counts. If the parameter is absent, auditing stays off.
                geraAuditoria = auditoria.FirstOrDefault().VALOR_ATUAL.ToUpper() == ".T." ? true : false;
            }            
            
            // Builds the same key format used in the queue's FILTRO column. For example, filial
            // "01", caixa "000123" and terminal "002" give
            // "CODIGO_FILIAL=01{#}LANCAMENTO_CAIXA=000123{#}TERMINAL=002".
            filtro =
                                                         "CODIGO_FILIAL=" + codigoFilial +
                                                         "{#}LANCAMENTO_CAIXA=" + lancamentoCaixa +
                                                         "{#}TERMINAL=" + terminal;

            #region Verifica se existe registros de Venda/Pagto ainda não sincronizados
            // The match is a substring test of the queue FILTRO against this receipt's filter
            // string. A queued FILTRO equal to the full string matches, and so does any shorter
            // prefix of it.
            var ljExclusao = etl.LJ_ETL_REPOSITORIO.Where(it => it.TABELA == "LOJA_VENDA_PGTO" && filtro.Contains(it.FILTRO)).FirstOrDefault();

            if (!ljExclusao.IsNullOrEmpty())
            {
                if (geraAuditoria)
                {
                    naoExcluido = string.Format("Existe registro da Loja Venda Pgto pendente para envio à retaguarda!\n" +
                                                " CODIGO_FILIAL: [{0}] - LANCAMENTO_CAIXA : [{1}] - TERMINAL: [{2}] ", codigoFilial, lancamentoCaixa, terminal);

                    SaveAuditLog(context, (entity as LojaCfSat), naoExcluido, true);
                }

                // The receipt is held back while its payment is still waiting in the queue. The
                // audit entry is only written when auditing is on.
                valResult = false;
                return entity;
            }

            ljExclusao = null;
            #endregion

            #region Verifica se registro de Venda/Pagto foi finalizado
            // This check reads from the passed-in context rather than the ETL context. It looks
            // for a payment row with the same three keys whose sale is not finalized.
            var ljPgto = context.LOJA_VENDA_PGTO.Where(it => it.CODIGO_FILIAL == codigoFilial &&
                                                          it.LANCAMENTO_CAIXA == lancamentoCaixa &&
                                                          it.TERMINAL == terminal &&
                                                          it.VENDA_FINALIZADA == false)
                                              .FirstOrDefault();
            
            if(!ljPgto.IsNullOrEmpty())
            {
                // A receipt without CfNumero is still rejected but gets no audit entry.
                if(!loja.CfNumero.IsNullOrEmpty())
                {
                    if(geraAuditoria)
                    {
                        naoExcluido = string.Format("O registro da Loja Venda Pgto não foi finalizado!\n" +
                                                " CODIGO_FILIAL: [{0}] - LANCAMENTO_CAIXA : [{1}] - TERMINAL: [{2}] ", codigoFilial, lancamentoCaixa, terminal);

                        SaveAuditLog(context, (entity as LojaCfSat), naoExcluido, true);                    
                    }
                }

                valResult = false;
                return entity;
            }

            ljPgto = null;            
            #endregion

            // On acceptance the log message is empty and the final flag is false, while both
            // rejection paths pass true.
            if(geraAuditoria)
            {
                SaveAuditLog(context, (entity as LojaCfSat), "", false);    
            }
           
            if (etl != null)
                etl.Dispose();

            // The entity is returned unchanged on every path, so callers must read valResult to
            // learn the outcome.
            return entity;
        }        
    }
}
