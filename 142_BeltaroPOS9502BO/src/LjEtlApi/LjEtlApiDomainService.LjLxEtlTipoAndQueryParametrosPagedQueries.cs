/*
 * Serves paged, filtered reads of ETL records through a domain service, each with a matching
 * count. A paged query turns the serialized search string into a list of EntitySearch, maps its
 * fields to filter-data keys and builds a string filter with ObjectParameter values. That filter
 * is applied to the context table, the rows are sorted by key columns, projected into the
 * service's own types, and then cut with Skip/Take. Each count method repeats the same filter
 * steps, so a client should send the same search string to both to get a total that matches its
 * pages. Each JSON variant hands its arguments straight to its paged method.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System;
using Beltaro.Tools;
using Beltaro.Data;
using SolsaDex.EDM;

namespace Beltaro.POS9502.BO.LjEtlApi
{
    // Implements application logic using the ETL context.
    public partial class LjEtlApiDomainService : LinqToEntitiesDomainService<ETL>, IDataServiceContext
    {

        //================================================================
        // Summary:
        // Return all LJ_LX_ETL_TIPO paginated.
        //
        // Parameters:
        // serializedEntitySearch: 
        // skip: 
        // take: 
        // Returns: IQueryable<LjLxEtlTipo>.
        //================================================================
        [Query(HasSideEffects = true)]
        [LjLxEtlTipoQueryCustomAuthorization]
        public IQueryable<LjLxEtlTipo> GetPagedLjLxEtlTipo(string serializedEntitySearch, int skip, int take)
        {
            // A null or empty search string gives an empty list, which builds no filter, so every
            // row is returned in key order.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterString = string.Empty;
            // GetEntityQueryExpression fills filterString by ref and adds the values it references
            // to this list; they are passed to Where together.
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Substitui o filter data pelo key
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjLxEtlTipo));

            // Cria query de pesquisa
            entitySearch.GetEntityQueryExpression(ref filterString, parameters, "");

            // With no criteria the filter stays empty, and "true" is substituted so the
            // string-based Where still gets a predicate that matches every row.
            if (filterString.IsNullOrEmpty())
            {
                filterString = "true";
            }

            // Gera query
            IQueryable<LjLxEtlTipo> query = from entity0 in ObjectContext.LJ_LX_ETL_TIPO.Where(filterString, parameters.ToArray()).OrderBy(entity0 => entity0.ID_ETL_TIPO) 
            select new LjLxEtlTipo {CtrlEmpresa = entity0.CTRL_EMPRESA, CtrlFilial = entity0.CTRL_FILIAL, CtrlRede = entity0.CTRL_REDE, DataHoraUltimoLote = entity0.DATA_HORA_ULTIMO_LOTE, DescEad = entity0.DESC_EAD, DescEadDestino = entity0.DESC_EAD_DESTINO, DescEtlTipo = entity0.DESC_ETL_TIPO, ExcluiProcessoConcluido = entity0.EXCLUI_PROCESSO_CONCLUIDO, FimProcessamentoLote = entity0.FIM_PROCESSAMENTO_LOTE, IdEtlTipo = entity0.ID_ETL_TIPO, Inativo = entity0.INATIVO, IndicaSomenteMaster = entity0.INDICA_SOMENTE_MASTER, IndSomenteEntidadePrincipal = entity0.IND_SOMENTE_ENTIDADE_PRINCIPAL, InicioProcessamentoLote = entity0.INICIO_PROCESSAMENTO_LOTE, Ordem = entity0.ORDEM, Origem = entity0.ORIGEM, PeriodoFechamentoLote = entity0.PERIODO_FECHAMENTO_LOTE, TotalRegistrosArquivo = entity0.TOTAL_REGISTROS_ARQUIVO};
            // Sorting by ID_ETL_TIPO before Skip/Take keeps pages stable between calls: skip 20
            // and take 10 returns the 21st to 30th rows in ID order. Nothing runs until the caller
            // enumerates the query.
            return query.Skip(skip).Take(take);

        }

        /// <summary>
        /// Counts the rows that GetPagedLjLxEtlTipo pages through for the same search string, so
        /// clients can work out the number of pages. Its filter steps must stay in step with that
        /// method, or the total will not match the pages.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetLjLxEtlTipoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty()? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterString = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Substitui o filter data pelo key
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjLxEtlTipo));

            // Cria query de pesquisa
            entitySearch.GetEntityQueryExpression(ref filterString, parameters, "");

            if (filterString.IsNullOrEmpty())
            {
                filterString = "true";
            }

            // Projecting the constant 1 lets the count run without reading any entity columns.
            var query = from entity in ObjectContext.LJ_LX_ETL_TIPO.Where(filterString, parameters.ToArray())
                        select 1;

            // Count() runs the query on the database at once, unlike the paged method, which
            // returns a deferred query.
            return query.Count();
            
        }

        //================================================================
        // Summary:
        // Return all QueryParametros paginated.
        //
        // Parameters:
        // serializedEntitySearch: 
        // skip: 
        // take: 
        // Returns: IEnumerable<QueryParametros>.
        //================================================================
        [Query(HasSideEffects = false)]
        [QueryParametrosQueryCustomAuthorization()]
        public IEnumerable<QueryParametros> GetJsonPagedQueryParametros(string serializedEntitySearch, int skip, int take)
        {
            // Returns exactly what GetPagedQueryParametros returns; the two differ only in the
            // HasSideEffects flag on their Query attributes.
            return this.GetPagedQueryParametros(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [QueryParametrosQueryCustomAuthorization()]
        public IEnumerable<QueryParametros> GetPagedQueryParametros(string serializedEntitySearch, int skip, int take)
        {
            // The search, skip and take arguments do not change the result: the query below is
            // built over a new empty list, so the sequence returned is always empty.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty()? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Gera query
            IEnumerable<QueryParametros> query = from entity0 in new List<QueryParametros>() 
            select entity0;

            return query;       
        }

        [Invoke(HasSideEffects = true)]
        public int GetQueryParametrosCounting(string serializedEntitySearch)
        {
            // Returns the constant 1 for any search string, whatever the paged method yields.
            return 1; 
        }

        //================================================================
        // Summary:
        // Return all SubmitLjEtlArquivoParametros paginated.
        //
        // Parameters:
        // serializedEntitySearch: 
        // skip: 
        // take: 
        // Returns: IEnumerable<SubmitLjEtlArquivoParametros>.
        //================================================================
        [Query(HasSideEffects = false)]
        [SubmitLjEtlArquivoParametrosQueryCustomAuthorization()]
        public IEnumerable<SubmitLjEtlArquivoParametros> GetJsonPagedSubmitLjEtlArquivoParametros(string serializedEntitySearch, int skip, int take)
        {
            // Returns exactly what GetPagedSubmitLjEtlArquivoParametros returns; only the
            // HasSideEffects flag on the Query attribute differs.
            return this.GetPagedSubmitLjEtlArquivoParametros(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [SubmitLjEtlArquivoParametrosQueryCustomAuthorization()]
        public IEnumerable<SubmitLjEtlArquivoParametros> GetPagedSubmitLjEtlArquivoParametros(string serializedEntitySearch, int skip, int take)
        {
            // As with QueryParametros, the query is built over a new empty list, so no argument
            // changes the result and the sequence is always empty.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty()? new List<EntitySearch>() : (List<EntitySearch>)SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Gera query
            IEnumerable<SubmitLjEtlArquivoParametros> query = from entity0 in new List<SubmitLjEtlArquivoParametros>() 
            select entity0;

            return query;       
        }

        [Invoke(HasSideEffects = true)]
        public int GetSubmitLjEtlArquivoParametrosCounting(string serializedEntitySearch)
        {
            // Returns the constant 1 for any search string.
            return 1; 
        }

        //================================================================
        // Summary:
        // Return all LjEtlEstatistica paginated.
        //
        // Parameters:
        // serializedEntitySearch: 
        // skip: 
        // take: 
        // Returns: IQueryable<LjEtlEstatistica>.
        //================================================================
        [Query(HasSideEffects = false)]
        [LjEtlEstatisticaQueryCustomAuthorization]
        public IQueryable<LjEtlEstatistica> GetJsonPagedLjEtlEstatistica(string serializedEntitySearch, int skip, int take)
        {
            // Returns the same deferred query as GetPagedLjEtlEstatistica; only the HasSideEffects
            // flag differs.
            return this.GetPagedLjEtlEstatistica(serializedEntitySearch, skip, take);
        }

        [Query(HasSideEffects = true)]
        [LjEtlEstatisticaQueryCustomAuthorization]
        public IQueryable<LjEtlEstatistica> GetPagedLjEtlEstatistica(string serializedEntitySearch, int skip, int take)
        { 
            // Same filter steps as the LJ_LX_ETL_TIPO page, with fields mapped against
            // LjEtlEstatistica instead.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterString = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Substitui o filter data pelo key
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlEstatistica));

            // Cria query de pesquisa
            entitySearch.GetEntityQueryExpression(ref filterString, parameters, "");

            // "true" stands in for an empty filter so that Where still gets a predicate.
            if (filterString.IsNullOrEmpty())
            {
                filterString = "true";
            }

            // Gera query
            IQueryable<LjEtlEstatistica> query = from entity0 in ObjectContext.LJ_ETL_ESTATISTICA.Where(filterString, parameters.ToArray()).OrderBy(entity0 => entity0.CODIGO_FILIAL).ThenBy(entity0 => entity0.DATA_ESTATISTICA).ThenBy(entity0 => entity0.ID_ETL_TIPO) 
            select new LjEtlEstatistica {CodigoFilial = entity0.CODIGO_FILIAL, DataEstatistica = entity0.DATA_ESTATISTICA, DataHoraUltimoProcesso = entity0.DATA_HORA_ULTIMO_PROCESSO, IdEtlTipo = entity0.ID_ETL_TIPO, QtdeErro = entity0.QTDE_ERRO, QtdeProcessada = entity0.QTDE_PROCESSADA};
            // The three-column order (CODIGO_FILIAL, then DATA_ESTATISTICA, then ID_ETL_TIPO)
            // gives each row a fixed place, so skip 0 and take 50 followed by skip 50 and take 50
            // neither repeat nor miss rows, as long as the data does not change between calls.
            return query.Skip(skip).Take(take);
        }

        /// <summary>
        /// Total for GetPagedLjEtlEstatistica under the same search string; keep its filter steps
        /// identical to that method's.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetLjEtlEstatisticaCounting(string serializedEntitySearch)
        {
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty()? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterString = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Substitui o filter data pelo key
            entitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlEstatistica));

            // Cria query de pesquisa
            entitySearch.GetEntityQueryExpression(ref filterString, parameters, "");

            if (filterString.IsNullOrEmpty())
            {
                filterString = "true";
            }

            // No ordering is applied here because it does not change a count.
            var query = from entity in ObjectContext.LJ_ETL_ESTATISTICA.Where(filterString, parameters.ToArray())
                        select 1;

            // Runs the count on the database at once and returns the number of matching rows.
            return query.Count();
            
        }

        //================================================================
        // Summary:
        // Return all LjEtlArquivoLoja paginated.
        //
        // Parameters:
        // serializedEntitySearch: 
        // skip: 
        // take: 
        // Returns: IQueryable<LjEtlArquivoLoja>.
        //================================================================
        [Query(HasSideEffects = false)]
        [LjEtlArquivoLojaQueryCustomAuthorization]
        public IQueryable<LjEtlArquivoLoja> GetJsonPagedLjEtlArquivoLoja(string serializedEntitySearch, int skip, int take)
        {
            // Returns whatever GetPagedLjEtlArquivoLoja returns for the same arguments; this
            // method adds only its own Query and authorization attributes.
            return this.GetPagedLjEtlArquivoLoja(serializedEntitySearch, skip, take);
        }
        }
}
