/*
 * Builds filtered, deferred queries over the ETL process and ETL type tables for this domain
 * service. Each search method deserializes a list of EntitySearch criteria and passes them through
 * ReplaceFieldToFilterDataKey. GetEntityQueryExpression then turns them into an Entity SQL
 * predicate plus parameters. That predicate filters the ObjectContext set, and the rows are
 * projected into DTOs. The Json methods reuse these searches under a query attribute with
 * HasSideEffects set to false.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using SolsaDex.EDM;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.Business.Tools;

namespace Beltaro.POS9502.BO.LjEtlApi
{
    public partial class LjEtlApiDomainService : LinqToEntitiesDomainService<ETL>, IDataServiceContext
    {
        /// <summary>
        /// Marking the query with side effects makes RIA Services clients invoke it by POST and
        /// treat the results as non-cacheable.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEtlProcessoQueryCustomAuthorization()]
        public IQueryable<LjEtlProcesso> GetLjEtlProcessoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // An empty input string yields no criteria, which later becomes the match-all
            // predicate; otherwise the string must deserialize to a List<EntitySearch>.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Both start empty because GetEntityQueryExpression fills them: the text through ref
            // and the parameters by adding to the list.
            string finalEdmEntitySearch = string.Empty;
            List<ObjectParameter> listObjectParameters = new List<ObjectParameter>();

            // Replaces user field to filter data key
            List<EntitySearch> entitySearchFilteredByDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlProcesso), true);

            // The alias "it" matches the default name ObjectQuery gives the current row, so the
            // generated text must refer to fields through it and to parameters by the names added
            // to listObjectParameters.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchFilteredByDataKey,
                                                             ref finalEdmEntitySearch,
                                                             listObjectParameters,
                                                             "",
                                                             "it",
                                                             0);

            // Where needs a non-empty predicate, so when no criteria produce text, the literal
            // Entity SQL true matches every row.
            if (finalEdmEntitySearch.IsNullOrEmpty())
                finalEdmEntitySearch = "true";

            // The builder Where only composes the query; nothing runs against the database until
            // the returned IQueryable is enumerated.
            ObjectQuery<LJ_ETL_PROCESSO> resQuery = ObjectContext.LJ_ETL_PROCESSO.Where(finalEdmEntitySearch, listObjectParameters.ToArray());

            // Only scalar columns are copied, so the DTOs carry no associated entities, and the
            // projection stays deferred for the framework to compose further.
            var query = from entity0 in resQuery
                        select new LjEtlProcesso
                        {
                            CodRetorno = entity0.COD_RETORNO,
                            CriticaProcesso = entity0.CRITICA_PROCESSO,
                            DataHoraProcesso = entity0.DATA_HORA_PROCESSO,
                            IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
                            IdEtlProcesso = entity0.ID_ETL_PROCESSO
                        };

            return query;
        }
        
        /// <summary>
        /// Gives the same rows as GetLjLxEtlTipoByEntitySearch, but exposed as a query without side
        /// effects.
        /// </summary>
        [LjLxEtlTipoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LjLxEtlTipo> GetJsonLjLxEtlTipoByEntitySearch(string serializedEntitySearch)
        {
            return GetLjLxEtlTipoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Follows the same steps as the process search above, with the key replacement and
        /// projection aimed at LjLxEtlTipo.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjLxEtlTipoQueryCustomAuthorization()]
        public IQueryable<LjLxEtlTipo> GetLjLxEtlTipoByEntitySearch(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string finalEdmEntitySearch = string.Empty;
            List<ObjectParameter> listObjectParameters = new List<ObjectParameter>();

            // Replaces user field to filter data key
            List<EntitySearch> entitySearchFilteredByDataKey = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjLxEtlTipo), true);

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchFilteredByDataKey,
                                                             ref finalEdmEntitySearch,
                                                             listObjectParameters,
                                                             "",
                                                             "it",
                                                             0);

            // An empty expression falls back to true here too, returning every ETL type row.
            if (finalEdmEntitySearch.IsNullOrEmpty())
                finalEdmEntitySearch = "true";

            ObjectQuery<LJ_LX_ETL_TIPO> resQuery = ObjectContext.LJ_LX_ETL_TIPO.Where(finalEdmEntitySearch, listObjectParameters.ToArray());

            var query = from entity0 in resQuery
                        select new LjLxEtlTipo
                        {
                            // Each DTO property maps one-to-one to its table column; a new column
                            // has to be added here to reach clients.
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
                            TotalRegistrosArquivo = entity0.TOTAL_REGISTROS_ARQUIVO
                        };

            return query;
        }

        /// <summary>
        /// Delegates without changing the input, so it inherits the target's filtering while
        /// carrying its own authorization and side-effect attributes.
        /// </summary>
        [LjLxEtlTipoQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LjLxEtlTipo> GetJsonLjLxEtlTipoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            return GetLjLxEtlTipoByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
