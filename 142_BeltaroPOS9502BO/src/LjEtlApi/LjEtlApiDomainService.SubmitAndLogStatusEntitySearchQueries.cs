/*
 * Answers filtered searches over ETL statistics and store file records, and returns empty results
 * for submit parameters, submit results and log status types. Each search method takes a
 * serialized list of EntitySearch, deserializes it, or uses an empty list when the string is null
 * or empty, and swaps data-key fields for the real filter columns. It then has the ObjectContext
 * build a predicate text plus its parameters, filters the matching table with that predicate and
 * projects the rows into the exposed type. Each GetJson method only forwards to its matching
 * method and differs only in its HasSideEffects flag. The submit and log status queries build no
 * store query at all.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using SolsaDex.EDM;
using Beltaro.Data;
using System.Linq.Expressions;
using Beltaro.Tools;

namespace Beltaro.POS9502.BO.LjEtlApi
{
    public partial class LjEtlApiDomainService : LinqToEntitiesDomainService<ETL>, IDataServiceContext
    {
        #region Consultas de LjEtlEstatistica

        
        /// <summary>
        /// Marked with side effects, so RIA Services sends this query as a POST rather than a GET.
        /// The result is an unexecuted query, so later query operators are composed onto it before
        /// it reaches the database.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEtlEstatisticaQueryCustomAuthorization]
        public IQueryable<LjEtlEstatistica> GetLjEtlEstatisticaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Recupera os parâmetros de consulta
            var entitySearchs = (serializedEntitySearch).IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            // Obtém o texto da query
        	var queryExpression = String.Empty;
            // Holds the parameters that GetEntityQueryExpression adds to match the placeholders it
            // writes into queryExpression. Both must be passed together to Where.
            var parametersObj = new List<ObjectParameter>();

            // O data key do entity search é substituído pelos campos que efetivamente serão filtrados (e que estão presentes no datakey da entidade)
            List<EntitySearch> entitySearchsWithDataKeyReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LjEtlEstatistica));

            // Fills queryExpression by reference and appends to parametersObj. This call must come
            // after the data-key swap, or the predicate would name key fields instead of the real
            // filter columns.
            this.ObjectContext.GetEntityQueryExpression(entitySearchsWithDataKeyReplaced, ref queryExpression, parametersObj);

            // With no searches, for example a null or empty serializedEntitySearch, the expression
            // stays empty. "true" then keeps Where valid and matches every row.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // ObjectQuery.Where takes an Entity SQL predicate string with named ObjectParameters,
            // not a lambda. The filter is therefore built as text and only checked when the query
            // runs.
            var e0 = this.ObjectContext.LJ_ETL_ESTATISTICA.Where(queryExpression,  parametersObj.ToArray());
            // The projection stays inside the IQueryable, so it is translated into the store
            // query. Only the six mapped columns are read, and no related entities are loaded.
            return e0.Select(entity0 => new LjEtlEstatistica
                           {
                               CodigoFilial = entity0.CODIGO_FILIAL,
                               DataEstatistica = entity0.DATA_ESTATISTICA,
                               DataHoraUltimoProcesso = entity0.DATA_HORA_ULTIMO_PROCESSO,
                               IdEtlTipo = entity0.ID_ETL_TIPO,
                               QtdeErro = entity0.QTDE_ERRO,
                               QtdeProcessada = entity0.QTDE_PROCESSADA,
                           });
        }

        #endregion

        #region Consultas de LjEtlArquivoLoja

        
        /// <summary>
        /// Same result as the method it calls, but flagged without side effects, so RIA Services
        /// can send it as a GET.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlArquivoLojaQueryCustomAuthorization]
        public IQueryable<LjEtlArquivoLoja> GetJsonLjEtlArquivoLojaByEntitySearch(string serializedEntitySearch) {
            // Forwards the raw string unchanged; all parsing and filtering happen in the called
            // method.
            return this.GetLjEtlArquivoLojaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Reads the same table and builds the same projection as the NoAssociations variant below.
        /// Only the method name separates them.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEtlArquivoLojaQueryCustomAuthorization]
        public IQueryable<LjEtlArquivoLoja> GetLjEtlArquivoLojaByEntitySearch(string serializedEntitySearch)
        {
            // Recupera os parâmetros de consulta
            var entitySearchs = (serializedEntitySearch).IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            // Obtém o texto da query
        	var queryExpression = String.Empty;
            var parametersObj = new List<ObjectParameter>();

            // O data key do entity search é substituído pelos campos que efetivamente serão filtrados (e que estão presentes no datakey da entidade)
            List<EntitySearch> entitySearchsWithDataKeyReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LjEtlArquivoLoja));

            // The data-key swap above uses typeof(LjEtlArquivoLoja), so key fields are resolved
            // against the exposed type, not the LJ_ETL_ARQUIVO table type.
            this.ObjectContext.GetEntityQueryExpression(entitySearchsWithDataKeyReplaced, ref queryExpression, parametersObj);

            // Falls back to the always-true predicate, so an empty search returns every store file
            // row.
            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            var e0 = this.ObjectContext.LJ_ETL_ARQUIVO.Where(queryExpression,  parametersObj.ToArray());
            // Copies XmlArquivo with the other columns, so each returned row carries the full
            // stored XML content.
            return e0.Select(entity0 => new LjEtlArquivoLoja
                           {
                               CodigoFilialFk = entity0.CODIGO_FILIAL_FK,
                               DataHoraCriacao = entity0.DATA_HORA_CRIACAO,
                               DataHoraProximoProcesso = entity0.DATA_HORA_PROXIMO_PROCESSO,
                               IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
                               IdEtlTipo = entity0.ID_ETL_TIPO,
                               Processado = entity0.PROCESSADO,
                               Versao = entity0.VERSAO,
                               XmlArquivo = entity0.XML_ARQUIVO,
                           });
        }

        /// <summary>
        /// GET-style entry point that returns exactly what
        /// GetLjEtlArquivoLojaByEntitySearchNoAssociations returns.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlArquivoLojaQueryCustomAuthorization]
        public IQueryable<LjEtlArquivoLoja> GetJsonLjEtlArquivoLojaByEntitySearchNoAssociations(string serializedEntitySearch) {
            return this.GetLjEtlArquivoLojaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Its filtering, table and projection match GetLjEtlArquivoLojaByEntitySearch line for
        /// line.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEtlArquivoLojaQueryCustomAuthorization]
        public IQueryable<LjEtlArquivoLoja> GetLjEtlArquivoLojaByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Recupera os parâmetros de consulta
            var entitySearchs = (serializedEntitySearch).IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            // Obtém o texto da query
        	var queryExpression = String.Empty;
            var parametersObj = new List<ObjectParameter>();

            // O data key do entity search é substituído pelos campos que efetivamente serão filtrados (e que estão presentes no datakey da entidade)
            List<EntitySearch> entitySearchsWithDataKeyReplaced = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(LjEtlArquivoLoja));

            // Same contract as in the other table-backed queries: the expression text and
            // parametersObj are filled together.
            this.ObjectContext.GetEntityQueryExpression(entitySearchsWithDataKeyReplaced, ref queryExpression, parametersObj);

            if (queryExpression.IsNullOrEmpty())
                queryExpression = "true";

            // An invalid predicate produced upstream surfaces only when the returned query is
            // enumerated, not at this call.
            var e0 = this.ObjectContext.LJ_ETL_ARQUIVO.Where(queryExpression,  parametersObj.ToArray());
            // Fields are mapped one to one from the table columns, with no conversion applied.
            return e0.Select(entity0 => new LjEtlArquivoLoja
                           {
                               CodigoFilialFk = entity0.CODIGO_FILIAL_FK,
                               DataHoraCriacao = entity0.DATA_HORA_CRIACAO,
                               DataHoraProximoProcesso = entity0.DATA_HORA_PROXIMO_PROCESSO,
                               IdEtlArquivo = entity0.ID_ETL_ARQUIVO,
                               IdEtlTipo = entity0.ID_ETL_TIPO,
                               Processado = entity0.PROCESSADO,
                               Versao = entity0.VERSAO,
                               XmlArquivo = entity0.XML_ARQUIVO,
                           });
        }

        #endregion

        #region Consultas de SubmitParametros

        
        /// <summary>
        /// Returns IEnumerable rather than IQueryable, so nothing from the caller's query is pushed
        /// down to a data store.
        /// </summary>
        [Query(HasSideEffects = false)]
        [SubmitParametrosQueryCustomAuthorization]
        public IEnumerable<SubmitParametros> GetJsonSubmitParametrosByEntitySearch(string serializedEntitySearch) {
            // Delegates; the result is the same empty list.
            return this.GetSubmitParametrosByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// The search string is deserialized as in the table-backed queries, but the list returned
        /// below is built without reading entitySearchs.
        /// </summary>
        [Query(HasSideEffects = true)]
        [SubmitParametrosQueryCustomAuthorization]
        public IEnumerable<SubmitParametros> GetSubmitParametrosByEntitySearch(string serializedEntitySearch)
        {
            // Recupera os parâmetros de consulta
            var entitySearchs = (serializedEntitySearch).IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            // Esta entidade não possui origem de dados no repositório

            IEnumerable<SubmitParametros> submitParametros = new List<SubmitParametros>();

            // Always an empty list, whatever the search string holds.
            return submitParametros;
        }

        /// <summary>
        /// GET-style wrapper around the NoAssociations variant.
        /// </summary>
        [Query(HasSideEffects = false)]
        [SubmitParametrosQueryCustomAuthorization]
        public IEnumerable<SubmitParametros> GetJsonSubmitParametrosByEntitySearchNoAssociations(string serializedEntitySearch) {
            // Delegates without changing the input.
            return this.GetSubmitParametrosByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same behavior as GetSubmitParametrosByEntitySearch: parse the searches, then return a
        /// new empty list.
        /// </summary>
        [Query(HasSideEffects = true)]
        [SubmitParametrosQueryCustomAuthorization]
        public IEnumerable<SubmitParametros> GetSubmitParametrosByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Recupera os parâmetros de consulta
            var entitySearchs = (serializedEntitySearch).IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            // Esta entidade não possui origem de dados no repositório

            IEnumerable<SubmitParametros> submitParametros = new List<SubmitParametros>();

            // Empty on every call.
            return submitParametros;
        }

        #endregion

        #region Consultas de SubmitResult

        
        /// <summary>
        /// GET-style wrapper; results are identical to the side-effect variant.
        /// </summary>
        [Query(HasSideEffects = false)]
        [SubmitResultQueryCustomAuthorization]
        public IEnumerable<SubmitResult> GetJsonSubmitResultByEntitySearch(string serializedEntitySearch) {
            // Delegates to the method below.
            return this.GetSubmitResultByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// No table backs SubmitResult, so no predicate is built and no context is touched.
        /// </summary>
        [Query(HasSideEffects = true)]
        [SubmitResultQueryCustomAuthorization]
        public IEnumerable<SubmitResult> GetSubmitResultByEntitySearch(string serializedEntitySearch)
        {
            // Recupera os parâmetros de consulta
            var entitySearchs = (serializedEntitySearch).IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            // Esta entidade não possui origem de dados no repositório

            IEnumerable<SubmitResult> submitResult = new List<SubmitResult>();

            // Always empty; callers get zero SubmitResult items.
            return submitResult;
        }

        /// <summary>
        /// GET-style wrapper for the NoAssociations variant.
        /// </summary>
        [Query(HasSideEffects = false)]
        [SubmitResultQueryCustomAuthorization]
        public IEnumerable<SubmitResult> GetJsonSubmitResultByEntitySearchNoAssociations(string serializedEntitySearch) {
            // Delegates unchanged.
            return this.GetSubmitResultByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Identical in effect to GetSubmitResultByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = true)]
        [SubmitResultQueryCustomAuthorization]
        public IEnumerable<SubmitResult> GetSubmitResultByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Recupera os parâmetros de consulta
            var entitySearchs = (serializedEntitySearch).IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            // Esta entidade não possui origem de dados no repositório

            IEnumerable<SubmitResult> submitResult = new List<SubmitResult>();

            // Returns a fresh empty list on every call.
            return submitResult;
        }

        #endregion

        #region Consultas de LjEtlLogStatus

        
        /// <summary>
        /// GET-style wrapper; the result is the empty list produced below.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlLogStatusQueryCustomAuthorization]
        public IEnumerable<LjEtlLogStatus> GetJsonLjEtlLogStatusByEntitySearch(string serializedEntitySearch) {
            // Delegates unchanged.
            return this.GetLjEtlLogStatusByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// LjEtlLogStatus has no backing table here, so the parsed searches do not reach any query.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEtlLogStatusQueryCustomAuthorization]
        public IEnumerable<LjEtlLogStatus> GetLjEtlLogStatusByEntitySearch(string serializedEntitySearch)
        {
            // Recupera os parâmetros de consulta
            var entitySearchs = (serializedEntitySearch).IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            // Esta entidade não possui origem de dados no repositório

            IEnumerable<LjEtlLogStatus> ljEtlLogStatus = new List<LjEtlLogStatus>();

            // Always empty.
            return ljEtlLogStatus;
        }

        #endregion

        #region Consultas de LjEtlLogStatusItem

        
        /// <summary>
        /// GET-style wrapper for the log status item search.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlLogStatusItemQueryCustomAuthorization]
        public IEnumerable<LjEtlLogStatusItem> GetJsonLjEtlLogStatusItemByEntitySearch(string serializedEntitySearch) {
            // Delegates unchanged.
            return this.GetLjEtlLogStatusItemByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Same pattern: parse the input, then return an empty list.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEtlLogStatusItemQueryCustomAuthorization]
        public IEnumerable<LjEtlLogStatusItem> GetLjEtlLogStatusItemByEntitySearch(string serializedEntitySearch)
        {
            // Recupera os parâmetros de consulta
            var entitySearchs = (serializedEntitySearch).IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            // Esta entidade não possui origem de dados no repositório

            IEnumerable<LjEtlLogStatusItem> ljEtlLogStatusItem = new List<LjEtlLogStatusItem>();

            // Zero items on every call.
            return ljEtlLogStatusItem;
        }

        #endregion

        #region Consultas de LjEtlLogStatus

        /// <summary>
        /// GET-style wrapper for the LjEtlLogStatus NoAssociations variant.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlLogStatusQueryCustomAuthorization]
        public IEnumerable<LjEtlLogStatus> GetJsonLjEtlLogStatusByEntitySearchNoAssociations(string serializedEntitySearch) {
            // Delegates unchanged.
            return this.GetLjEtlLogStatusByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Same result as GetLjEtlLogStatusByEntitySearch.
        /// </summary>
        [Query(HasSideEffects = true)]
        [LjEtlLogStatusQueryCustomAuthorization]
        public IEnumerable<LjEtlLogStatus> GetLjEtlLogStatusByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Recupera os parâmetros de consulta
            var entitySearchs = (serializedEntitySearch).IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);


            // Esta entidade não possui origem de dados no repositório

            IEnumerable<LjEtlLogStatus> ljEtlLogStatus = new List<LjEtlLogStatus>();

            // Always empty.
            return ljEtlLogStatus;
        }

        #endregion

        #region Consultas de LjEtlLogStatusItem

        /// <summary>
        /// Forwards to GetLjEtlLogStatusItemByEntitySearchNoAssociations and is flagged without
        /// side effects.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LjEtlLogStatusItemQueryCustomAuthorization]
        public IEnumerable<LjEtlLogStatusItem> GetJsonLjEtlLogStatusItemByEntitySearchNoAssociations(string serializedEntitySearch) {
            // Passes the serialized search string through unchanged.
            return this.GetLjEtlLogStatusItemByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion
    }
}
