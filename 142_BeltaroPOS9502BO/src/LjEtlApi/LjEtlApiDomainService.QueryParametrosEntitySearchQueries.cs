/*
 * Exposes ETL-related search queries on a WCF RIA Services domain service, taking a serialized
 * list of EntitySearch criteria as a string. For the LJ_LX_ETL_TIPO and LJ_ETL_ESTATISTICA tables,
 * the criteria are deserialized, adjusted against the DTO type, and turned into an Entity SQL
 * predicate plus ObjectParameter values. That predicate filters the entity set, and the rows are
 * projected into DTOs. Each Json-prefixed query forwards its argument to the matching unprefixed
 * query. The two differ only in the HasSideEffects flag on their Query attribute.
 */
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.Collections.Generic;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.POS9502.EDM;
using System.Transactions;

namespace Beltaro.POS9502.BO.LjEtlApi
{
    public partial class LjEtlApiDomainService : LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, IDataServiceContext
    {

        /// <summary>
        /// Marked with side effects and not as the default query for its type, so clients must call
        /// it by name.
        /// </summary>
        [Query(IsDefault = false, HasSideEffects = true)]
        [LjLxEtlTipoQueryCustomAuthorization()]
        public IQueryable<LjLxEtlTipo> GetLjLxEtlTipoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // A null or empty string means no criteria, so an empty list is used instead of
            // attempting deserialization.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string strWhere = string.Empty;
            List<ObjectParameter> lstObjParam = new List<ObjectParameter>();

            // Rewrites the criteria with reference to LjLxEtlTipo before the filter is built, so
            // the filter is generated from the adjusted list rather than the raw client input.
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjLxEtlTipo), true);
            // Fills strWhere through ref and appends any parameters to lstObjParam. The alias "it"
            // matches the default alias that ObjectQuery builder methods give the current row, so
            // the generated predicate can reference columns as it.COLUMN.
            this.ObjectContext.GetEntityQueryExpression(entitySearchList, ref strWhere, lstObjParam, string.Empty, "it", 0);
            if (strWhere.IsNullOrEmpty())
            {
                // Leaving an empty string would give Where an invalid Entity SQL predicate, so
                // "true" is used to match every row when no criteria produced a filter.
                strWhere = "true";
            }

            // Applies the Entity SQL text and its parameters to the entity set. Nothing runs
            // against the database until the result is enumerated.
            ObjectQuery<SolsaDex.EDM.LJ_LX_ETL_TIPO> EDMObjectQuery = this.ObjectContext.LJ_LX_ETL_TIPO.Where(strWhere, lstObjParam.ToArray());

            // The projection copies each column into the matching DTO property. The result stays a
            // composable query, so any further query operators from the caller are added before
            // the SQL is executed.
            var project = (IQueryable<LjLxEtlTipo>)EDMObjectQuery.Select(entity0 => new LjLxEtlTipo
            {
                CtrlEmpresa = entity0.CTRL_EMPRESA,
                CtrlFilial = entity0.CTRL_FILIAL,
                CtrlRede = entity0.CTRL_REDE,
                DataHoraUltimoLote = entity0.DATA_HORA_ULTIMO_LOTE,
                DescEad = entity0.DESC_EAD,
                DescEadDestino = entity0.DESC_EAD_DESTINO,
                DescEtlTipo = entity0.DESC_ETL_TIPO,
                ExcluiProcessoConcluido = entity0.EXCLUI_PROCESSO_CONCLUIDO,
                FimProcessamentoLote = entity0.FIM_PROCESSAMENTO_LOTE,
                IdEtlTipo = entity0.ID_ETL_TIPO,
                Inativo = entity0.INATIVO,
                IndicaSomenteMaster = entity0.INDICA_SOMENTE_MASTER,
                IndSomenteEntidadePrincipal = entity0.IND_SOMENTE_ENTIDADE_PRINCIPAL,
                InicioProcessamentoLote = entity0.INICIO_PROCESSAMENTO_LOTE,
                Ordem = entity0.ORDEM,
                Origem = entity0.ORIGEM,
                PeriodoFechamentoLote = entity0.PERIODO_FECHAMENTO_LOTE,
                TotalRegistrosArquivo = entity0.TOTAL_REGISTROS_ARQUIVO,
            });
            // Returned unexecuted, so any database error appears when the result is enumerated,
            // not inside this method.
            return project;

        }

        /// <summary>
        /// Only the HasSideEffects flag differs from the method it calls. The argument and result
        /// pass through unchanged.
        /// </summary>
        [Query(IsDefault = false, HasSideEffects = false)]
        [QueryParametrosQueryCustomAuthorization()]
        public IEnumerable<QueryParametros> GetJsonQueryParametrosByEntitySearch(string serializedEntitySearch)
        {
            return GetQueryParametrosByEntitySearch(serializedEntitySearch);
        }

        [Query(IsDefault = false, HasSideEffects = true)]
        [QueryParametrosQueryCustomAuthorization()]
        public IEnumerable<QueryParametros> GetQueryParametrosByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            var select = (IEnumerable<QueryParametros>)new List<QueryParametros>();
            return select;
        }

        /// <summary>
        /// Forwards the search string unchanged, so it returns exactly what the NoAssociations
        /// counterpart returns for the same input.
        /// </summary>
        [Query(IsDefault = false, HasSideEffects = false)]
        [QueryParametrosQueryCustomAuthorization()]
        public IEnumerable<QueryParametros> GetJsonQueryParametrosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetQueryParametrosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(IsDefault = false, HasSideEffects = true)]
        [QueryParametrosQueryCustomAuthorization()]
        public IEnumerable<QueryParametros> GetQueryParametrosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            var select = (IEnumerable<QueryParametros>)new List<QueryParametros>();
            return select;
        }

        /// <summary>
        /// Forwards to the unprefixed query and differs from it only in the HasSideEffects flag.
        /// </summary>
        [Query(IsDefault = false, HasSideEffects = false)]
        [SubmitLjEtlArquivoParametrosQueryCustomAuthorization()]
        public IEnumerable<SubmitLjEtlArquivoParametros> GetJsonSubmitLjEtlArquivoParametrosByEntitySearch(string serializedEntitySearch)
        {
            return GetSubmitLjEtlArquivoParametrosByEntitySearch(serializedEntitySearch);
        }

        [Query(IsDefault = false, HasSideEffects = true)]
        [SubmitLjEtlArquivoParametrosQueryCustomAuthorization()]
        public IEnumerable<SubmitLjEtlArquivoParametros> GetSubmitLjEtlArquivoParametrosByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            var select = (IEnumerable<SubmitLjEtlArquivoParametros>)new List<SubmitLjEtlArquivoParametros>();
            return select;
        }

        /// <summary>
        /// Same forwarding pattern as the other Json-prefixed queries, here for the NoAssociations
        /// form of SubmitLjEtlArquivoParametros.
        /// </summary>
        [Query(IsDefault = false, HasSideEffects = false)]
        [SubmitLjEtlArquivoParametrosQueryCustomAuthorization()]
        public IEnumerable<SubmitLjEtlArquivoParametros> GetJsonSubmitLjEtlArquivoParametrosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetSubmitLjEtlArquivoParametrosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(IsDefault = false, HasSideEffects = true)]
        [SubmitLjEtlArquivoParametrosQueryCustomAuthorization()]
        public IEnumerable<SubmitLjEtlArquivoParametros> GetSubmitLjEtlArquivoParametrosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearchList = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch) : new List<EntitySearch>();
            var select = (IEnumerable<SubmitLjEtlArquivoParametros>)new List<SubmitLjEtlArquivoParametros>();
            return select;
        }


        /// <summary>
        /// Forwards to the query below, and the result stays an IQueryable.
        /// </summary>
        [Query(IsDefault = false, HasSideEffects = false)]
        [LjEtlEstatisticaQueryCustomAuthorization()]
        public IQueryable<LjEtlEstatistica> GetJsonLjEtlEstatisticaByEntitySearch(string serializedEntitySearch)
        {
            return GetLjEtlEstatisticaByEntitySearch(serializedEntitySearch);
        }

        [Query(IsDefault = false, HasSideEffects = true)]
        [LjEtlEstatisticaQueryCustomAuthorization()]
        public IQueryable<LjEtlEstatistica> GetLjEtlEstatisticaByEntitySearch(string serializedEntitySearch)
        {
            // An empty or null search string becomes an empty criteria list, which later falls
            // back to matching every row.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string strWhere = string.Empty;
            List<ObjectParameter> lstObjParam = new List<ObjectParameter>();

            // Same criteria rewrite as for LjLxEtlTipo, here with LjEtlEstatistica as the
            // reference type.
            entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjEtlEstatistica), true);
            // Same contract as the LjLxEtlTipo query: strWhere is filled by ref with "it" as the
            // row alias, and parameters are collected into lstObjParam.
            this.ObjectContext.GetEntityQueryExpression(entitySearchList, ref strWhere, lstObjParam, string.Empty, "it", 0);
            if (strWhere.IsNullOrEmpty())
            {
                // Without criteria, the filter "true" returns every statistics row.
                strWhere = "true";
            }

            // Filters the LJ_LX_ETL_TIPO table's statistics counterpart, LJ_ETL_ESTATISTICA, with
            // the generated predicate and parameters, and execution stays deferred.
            ObjectQuery<SolsaDex.EDM.LJ_ETL_ESTATISTICA> EDMObjectQuery = this.ObjectContext.LJ_ETL_ESTATISTICA.Where(strWhere, lstObjParam.ToArray());

            // Maps the six statistics columns, including the branch code, dates, ETL type id and
            // processed and error counts, into the DTO.
            var project = (IQueryable<LjEtlEstatistica>)EDMObjectQuery.Select(entity0 => new LjEtlEstatistica
            {
                CodigoFilial = entity0.CODIGO_FILIAL,
                DataEstatistica = entity0.DATA_ESTATISTICA,
                DataHoraUltimoProcesso = entity0.DATA_HORA_ULTIMO_PROCESSO,
                IdEtlTipo = entity0.ID_ETL_TIPO,
                QtdeErro = entity0.QTDE_ERRO,
                QtdeProcessada = entity0.QTDE_PROCESSADA,
            });
            return project;

        }

        /// <summary>
        /// Forwards the search string to the NoAssociations statistics query and differs from it
        /// only in the HasSideEffects flag.
        /// </summary>
        [Query(IsDefault = false, HasSideEffects = false)]
        [LjEtlEstatisticaQueryCustomAuthorization()]
        public IQueryable<LjEtlEstatistica> GetJsonLjEtlEstatisticaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetLjEtlEstatisticaByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
