/*
 * Builds a query of LjLxEtlTipo records from a serialized filter list and an optional second
 * expression string, after an authorization check when the call is not already secured. The
 * filters are deserialized, trimmed by GetExcludedFilters, mapped to data keys and turned into one
 * parameterized where string. The translated expression is joined to it with " And ". The matching
 * rows are projected with their nested file, process and statistics lists. The query is returned
 * unexecuted.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;
using System.Transactions;
using System.Data.Entity;
using Newtonsoft.Json;
using SolsaDex.BM;
using SolsaDex.BV;



namespace SolsaDex.BV.LjvEtl
{
    public partial class LjvEtlDomainService : DomainService, IDataServiceContext 
    {
    	
    	/// <summary>
    	/// The explicit check inside the method builds the same attribute type, so direct calls get
    	/// the same rule.
    	/// </summary>
    	[LjLxEtlTipoQueryCustomAuthorizationAuto]
        [Ignore()]
        public IQueryable<LjLxEtlTipo> GetLjLxEtlTipoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            // The explicit check runs unless IsSecure is already set or the service context names
            // this same operation.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "GetLjLxEtlTipoByEntitySearch"))
            {
                AuthorizationResult ar = new LjLxEtlTipoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (ar != AuthorizationResult.Allowed)
                    throw new DomainException(ar.ErrorMessage);
                // Setting IsSecure makes later calls on this instance skip the check.
                this.IsSecure = true;
            }
            // A null or empty string gives an empty list, so no filter conditions are added.
            List<EntitySearch> entityFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string strWhere = string.Empty;
            List<ObjectParameter> ListObjectsParams = new List<ObjectParameter>();
            // This runs before the key replacement so the excluded filters are applied to the list
            // that is then mapped.
            EntitySearch.AdjustExcludedFilters(entityFilter, GetExcludedFilters());
            // Field names are replaced by the data keys of LjLxEtlTipo, and availableEntityFilter
            // is what builds the where clause.
            List<EntitySearch> availableEntityFilter = EntitySearch.ReplaceFieldToFilterDataKey(entityFilter, typeof(LjLxEtlTipo), true);
            // This fills strWhere through ref and adds its parameters to ListObjectsParams. That
            // same list is passed on at the next step, so both parts share one parameter set.
            availableEntityFilter.GetEntityQueryExpression(ref strWhere, ListObjectsParams);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The second expression is translated against the model from GetEDM and may add
                // its own parameters to the shared list.
                string jWhere = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, ListObjectsParams);
                // For example, strWhere "A" and jWhere "B" give "A And B". An empty strWhere gives
                // just "B".
                if (!jWhere.IsNullOrEmpty())
                    strWhere += (strWhere.IsNullOrEmpty() ? "" : " And ") + jWhere;
            }
            // With no conditions at all, the Where call still gets a predicate, and "true" matches
            // every row.
            if (strWhere.IsNullOrEmpty())
                strWhere = "true";
            // Each nested Select pairs a child row with its parent navigation (Al1), so the
            // child's IdEtlTipo or IdEtlArquivo is read from the parent row rather than from the
            // child.
            var vDomainQueryable = (from entity0 in this.DbContext.LJ_LX_ETL_TIPO.Where(strWhere, ListObjectsParams.ToArray()) 
                                    select new LjLxEtlTipo
                                            {
                            				  // The projection nests three lists: files, each with
                            				  // its processes, and statistics per ETL type.
                            				  DataHoraUltimoLote = entity0.DATA_HORA_ULTIMO_LOTE,
                            				  DescEad = entity0.DESC_EAD,
                            				  DescEadDestino = entity0.DESC_EAD_DESTINO,
                            				  DescEtlTipo = entity0.DESC_ETL_TIPO,
                            				  ExcluiProcessoConcluido = entity0.EXCLUI_PROCESSO_CONCLUIDO,
                            				  IdEtlTipo = entity0.ID_ETL_TIPO,
                            				  Inativo = entity0.INATIVO,
                            				  IndicaSomenteMaster = entity0.INDICA_SOMENTE_MASTER,
                            				  IndSomenteEntidadePrincipal = entity0.IND_SOMENTE_ENTIDADE_PRINCIPAL,
                            				  Ordem = entity0.ORDEM,
                            				  Origem = entity0.ORIGEM,
                            				  PeriodoFechamentoLote = entity0.PERIODO_FECHAMENTO_LOTE,
                            				  LjEtlArquivoList = 
  entity0.LJ_ETL_ARQUIVO_LISTA.Select(entity1 => new {entity1, Al1 = entity1.LJ_LX_ETL_TIPO}).Select(arquivo => new LjEtlArquivo
                                  {
                                      CodigoFilial = arquivo.entity1.CODIGO_FILIAL,
                                      DataHoraCriacao = arquivo.entity1.DATA_HORA_CRIACAO,
                                      DataHoraProximoProcesso = arquivo.entity1.DATA_HORA_PROXIMO_PROCESSO,
                                      IdEtlArquivo = arquivo.entity1.ID_ETL_ARQUIVO,
                                      IdEtlTipo = arquivo.Al1.ID_ETL_TIPO,
                                      IdMsgEnsemble = arquivo.entity1.ID_MSG_ENSEMBLE,
                                      PrefixoErpOrigem = arquivo.entity1.PREFIXO_ERP_ORIGEM,
                                      Processado = arquivo.entity1.PROCESSADO,
                                      Versao = arquivo.entity1.VERSAO,
                                      XmlArquivo = arquivo.entity1.XML_ARQUIVO,
                        LjEtlProcessoList = 
  arquivo.entity1.LJ_ETL_PROCESSO_LISTA.Select(entity2 => new {entity2, Al1 = entity2.LJ_ETL_ARQUIVO}).Select(processo => new LjEtlProcesso
                    {
                        CodRetorno = processo.entity2.COD_RETORNO,
                        CriticaProcesso = processo.entity2.CRITICA_PROCESSO,
                        DataHoraProcesso = processo.entity2.DATA_HORA_PROCESSO,
                        IdEtlArquivo = processo.Al1.ID_ETL_ARQUIVO,
                        IdEtlProcesso = processo.entity2.ID_ETL_PROCESSO
                    })}
                )
                            				  , LjEtlEstatisticaList = entity0.LJ_ETL_ESTATISTICA_LISTA.Select(entity1 => new {entity1, Al1 = entity1.LJ_LX_ETL_TIPO}).Select(estatistica => new LjEtlEstatistica
                                    {
                                        CodigoFilial = estatistica.entity1.CODIGO_FILIAL,
                                        DataEstatistica = estatistica.entity1.DATA_ESTATISTICA,
                                        DataHoraUltimoProcesso = estatistica.entity1.DATA_HORA_ULTIMO_PROCESSO,
                                        IdEtlTipo = estatistica.Al1.ID_ETL_TIPO,
                                        QtdeErro = estatistica.entity1.QTDE_ERRO,
                                        QtdeProcessada = estatistica.entity1.QTDE_PROCESSADA
                                    })
                				});
            // The query is returned unexecuted, so callers can add further operators before it
            // runs.
            return vDomainQueryable;
        }
        
        
    }
}
