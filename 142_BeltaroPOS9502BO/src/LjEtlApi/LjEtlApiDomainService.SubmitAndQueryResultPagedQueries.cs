#pragma warning disable 1591
namespace Beltaro.POS9502.BO.LjEtlApi
{
    using System.Linq;
    using Beltaro.Tools;
    
    
    // Default Domain Service Code
    
    
    #region LjEtlApiDomainService

    /// <summary>
    /// Classe padrão para implementação do serviço de domínio LjEtlApiDomainService.
    /// </summary>
    public partial class LjEtlApiDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<SolsaDex.EDM.ETL>, Beltaro.Data.IDataServiceContext
    {
        #region Retrieve Serialized Entity Search

        /// <summary>
        /// Getting entity LjEtlArquivoLoja with EntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search</param>
        /// <param name="skip">Skip D, R and U</param>
        /// <param name="take">Next R</param>
        /// <returns>Query to return source entity</returns>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [LjEtlArquivoLojaQueryCustomAuthorization]
        public System.Linq.IQueryable<LjEtlArquivoLoja> GetPagedLjEtlArquivoLoja (string serializedEntitySearch, int skip, int take)
        {
            // Conversão de string para objeto de pesquisa
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            
            // Geração de expressão serializada e parametros para geração de expressão
            string serializedQuery = string.Empty;
            // The generator fills this list as it writes the predicate. It must start empty so
            // that only this filter's parameters are sent with the query.
            System.Collections.Generic.List<System.Data.Objects.ObjectParameter> parameters = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
            // Field names in the filter are mapped against LjEtlArquivoLoja, the type the query
            // projects to. If the projection type changes, this typeof must change with it, or the
            // filters will resolve against the wrong members.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> normalizedEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlArquivoLoja), true);
            // Entity SQL builder methods name the current row "it", so the predicate text has to
            // use that alias. The parameter list is filled in the same call, so each placeholder
            // in the text has a matching ObjectParameter.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(normalizedEntitySearch, ref serializedQuery, parameters, "", "it", 0);
            
            // With no filter, or a filter that produces no text, the generator leaves an empty
            // predicate. An empty predicate cannot be passed to Where. The literal "true" matches
            // every row, so an empty search returns the whole table.
            if(serializedQuery.IsNullOrEmpty()) { serializedQuery = "true"; }
            System.Linq.IQueryable<LjEtlArquivoLoja> retorno = null;
            // LINQ to Entities only accepts Skip on an ordered sequence, so the OrderBy on the key
            // has to come before Skip and Take. Ordering on the unique key also keeps pages stable
            // between calls. For example, skip 20 and take 10 returns the 21st to 30th rows by
            // ID_ETL_ARQUIVO. The projection and paging are part of the returned query, so only
            // the requested page is read from the store when it is enumerated.
            retorno = this.ObjectContext.LJ_ETL_ARQUIVO.Where(serializedQuery, parameters.ToArray()).OrderBy((entity0) => entity0.ID_ETL_ARQUIVO).Select((entity0) => new LjEtlArquivoLoja() { CodigoFilialFk = entity0.CODIGO_FILIAL_FK, DataHoraCriacao = entity0.DATA_HORA_CRIACAO, DataHoraProximoProcesso = entity0.DATA_HORA_PROXIMO_PROCESSO, IdEtlArquivo = entity0.ID_ETL_ARQUIVO, IdEtlTipo = entity0.ID_ETL_TIPO, Processado = entity0.PROCESSADO, Versao = entity0.VERSAO, XmlArquivo = entity0.XML_ARQUIVO}).Skip(skip).Take(take);
            // The query is returned unexecuted, so the domain service can still compose it and run
            // it when the response is serialized.
            return retorno;
        }



        /// <summary>
        /// Getting total of rows without Skip and Take.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search.</param>
        /// <returns>total of rows.</returns>
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        public int GetLjEtlArquivoLojaCounting(string serializedEntitySearch)
        {
            // Conversão de string para objeto de pesquisa
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            
            // Geração de expressão serializada e parametros para geração de expressão
            string serializedQuery = string.Empty;
            // The count must be built from the same filter as GetPagedLjEtlArquivoLoja. Otherwise
            // the total will not agree with the pages the client walks through.
            System.Collections.Generic.List<System.Data.Objects.ObjectParameter> parameters = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
            // The same type and flag are used here as in the paged query, so both resolve field
            // names identically.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> normalizedEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlArquivoLoja), true);
            // Uses the same "it" alias and starting index as the paged query, so both produce the
            // same predicate text for the same search.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(normalizedEntitySearch, ref serializedQuery, parameters, "", "it", 0);
            
            // As in the paged query, an empty predicate becomes "true", so an empty search counts
            // every row.
            if(serializedQuery.IsNullOrEmpty()) { serializedQuery = "true"; }
            // No ordering or paging is applied here, because the count covers all rows that match
            // the filter. Projecting to a constant means only the count is requested from the
            // store, not the entity columns.
            return this.ObjectContext.LJ_ETL_ARQUIVO.Where(serializedQuery, parameters.ToArray()).Select(entity => 1).Count();
        }
        /// <summary>
        /// Getting entity SubmitParametros with EntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search</param>
        /// <param name="skip">Make the json required</param>
        /// <param name="take">Make the json required</param>
        /// <returns>Query to return source entity</returns>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [SubmitParametrosQueryCustomAuthorization]
        public System.Collections.Generic.IEnumerable<SubmitParametros> GetJsonPagedSubmitParametros(string serializedEntitySearch, int skip, int take)
        {
            // This wrapper has HasSideEffects set to false, so RIA Services can call it with GET,
            // while the paged query it calls is marked for POST. Paging and filtering come from
            // the called method unchanged.
            return this.GetPagedSubmitParametros(serializedEntitySearch, skip, take);
        }


        /// <summary>
        /// Getting entity SubmitParametros with EntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search</param>
        /// <param name="skip">Skip D, R and U</param>
        /// <param name="take">Next R</param>
        /// <returns>Query to return source entity</returns>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [SubmitParametrosQueryCustomAuthorization]
        public System.Collections.Generic.IEnumerable<SubmitParametros> GetPagedSubmitParametros (string serializedEntitySearch, int skip, int take)
        {
            // Conversão de string para objeto de pesquisa
            if(!serializedEntitySearch.IsNullOrEmpty()) { Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch); } else { new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>(); }            
            // An empty list is returned whatever the filter, skip and take are.
            System.Collections.Generic.IEnumerable<SubmitParametros> retorno =  new System.Collections.Generic.List<SubmitParametros>();
            return retorno ;
        }



        /// <summary>
        /// Getting total of rows without Skip and Take.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search.</param>
        /// <returns>total of rows.</returns>
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        public int GetSubmitParametrosCounting(string serializedEntitySearch)
        {
            return 1;
        }
        /// <summary>
        /// Getting entity SubmitResult with EntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search</param>
        /// <param name="skip">Make the json required</param>
        /// <param name="take">Make the json required</param>
        /// <returns>Query to return source entity</returns>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [SubmitResultQueryCustomAuthorization]
        public System.Collections.Generic.IEnumerable<SubmitResult> GetJsonPagedSubmitResult(string serializedEntitySearch, int skip, int take)
        {
            // This is the GET-callable entry point. It returns exactly what GetPagedSubmitResult
            // returns.
            return this.GetPagedSubmitResult(serializedEntitySearch, skip, take);
        }


        /// <summary>
        /// Getting entity SubmitResult with EntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search</param>
        /// <param name="skip">Skip D, R and U</param>
        /// <param name="take">Next R</param>
        /// <returns>Query to return source entity</returns>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [SubmitResultQueryCustomAuthorization]
        public System.Collections.Generic.IEnumerable<SubmitResult> GetPagedSubmitResult (string serializedEntitySearch, int skip, int take)
        {
            // Conversão de string para objeto de pesquisa
            if(!serializedEntitySearch.IsNullOrEmpty()) { Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch); } else { new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>(); }            
            // An empty list is returned whatever the filter, skip and take are.
            System.Collections.Generic.IEnumerable<SubmitResult> retorno =  new System.Collections.Generic.List<SubmitResult>();
            return retorno;
        }



        /// <summary>
        /// Getting total of rows without Skip and Take.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search.</param>
        /// <returns>total of rows.</returns>
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        public int GetSubmitResultCounting(string serializedEntitySearch)
        {
            return 1;
        }
        /// <summary>
        /// Getting entity LjEtlLogStatus with EntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search</param>
        /// <param name="skip">Make the json required</param>
        /// <param name="take">Make the json required</param>
        /// <returns>Query to return source entity</returns>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [LjEtlLogStatusQueryCustomAuthorization]
        public System.Collections.Generic.IEnumerable<LjEtlLogStatus> GetJsonPagedLjEtlLogStatus(string serializedEntitySearch, int skip, int take)
        {
            // This is the GET-callable entry point. It returns exactly what GetPagedLjEtlLogStatus
            // returns.
            return this.GetPagedLjEtlLogStatus(serializedEntitySearch, skip, take);
        }


        /// <summary>
        /// Getting entity LjEtlLogStatus with EntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search</param>
        /// <param name="skip">Skip D, R and U</param>
        /// <param name="take">Next R</param>
        /// <returns>Query to return source entity</returns>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [LjEtlLogStatusQueryCustomAuthorization]
        public System.Collections.Generic.IEnumerable<LjEtlLogStatus> GetPagedLjEtlLogStatus (string serializedEntitySearch, int skip, int take)
        {
            // Conversão de string para objeto de pesquisa
            if(!serializedEntitySearch.IsNullOrEmpty()) { Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch); } else { new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>(); }            
            // An empty list is returned whatever the filter, skip and take are.
            System.Collections.Generic.IEnumerable<LjEtlLogStatus> retorno =  new System.Collections.Generic.List<LjEtlLogStatus>();
            return retorno;
        }
        /// <summary>
        /// Getting entity LjEtlLogStatusItem with EntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search</param>
        /// <param name="skip">Make the json required</param>
        /// <param name="take">Make the json required</param>
        /// <returns>Query to return source entity</returns>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [LjEtlLogStatusItemQueryCustomAuthorization]
        public System.Collections.Generic.IEnumerable<LjEtlLogStatusItem> GetJsonPagedLjEtlLogStatusItem(string serializedEntitySearch, int skip, int take)
        {
            // This is the GET-callable entry point. It returns exactly what
            // GetPagedLjEtlLogStatusItem returns.
            return this.GetPagedLjEtlLogStatusItem(serializedEntitySearch, skip, take);
        }


        /// <summary>
        /// Getting entity LjEtlLogStatusItem with EntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search</param>
        /// <param name="skip">Skip D, R and U</param>
        /// <param name="take">Next R</param>
        /// <returns>Query to return source entity</returns>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [LjEtlLogStatusItemQueryCustomAuthorization]
        public System.Collections.Generic.IEnumerable<LjEtlLogStatusItem> GetPagedLjEtlLogStatusItem (string serializedEntitySearch, int skip, int take)
        {
            // Conversão de string para objeto de pesquisa
            if(!serializedEntitySearch.IsNullOrEmpty()) { Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch); } else { new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>(); }            
            // An empty list is returned whatever the filter, skip and take are.
            System.Collections.Generic.IEnumerable<LjEtlLogStatusItem> retorno =  new System.Collections.Generic.List<LjEtlLogStatusItem>();
            return retorno;
        }



        /// <summary>
        /// Getting total of rows without Skip and Take.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search.</param>
        /// <returns>total of rows.</returns>
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        public int GetLjEtlLogStatusCounting(string serializedEntitySearch)
        {
            return 1;
        }


        /// <summary>
        /// Getting total of rows without Skip and Take.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search.</param>
        /// <returns>total of rows.</returns>
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        public int GetLjEtlLogStatusItemCounting(string serializedEntitySearch)
        {
            return 1;
        }
        /// <summary>
        /// Getting entity PostObject with EntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search</param>
        /// <param name="skip">Make the json required</param>
        /// <param name="take">Make the json required</param>
        /// <returns>Query to return source entity</returns>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [PostObjectQueryCustomAuthorization]
        public System.Collections.Generic.IEnumerable<PostObject> GetJsonPagedPostObject(string serializedEntitySearch, int skip, int take)
        {
            // This is the GET-callable entry point. It returns exactly what GetPagedPostObject
            // returns.
            return this.GetPagedPostObject(serializedEntitySearch, skip, take);
        }


        /// <summary>
        /// Getting entity PostObject with EntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search</param>
        /// <param name="skip">Skip D, R and U</param>
        /// <param name="take">Next R</param>
        /// <returns>Query to return source entity</returns>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [PostObjectQueryCustomAuthorization]
        public System.Collections.Generic.IEnumerable<PostObject> GetPagedPostObject (string serializedEntitySearch, int skip, int take)
        {
            // Conversão de string para objeto de pesquisa
            if(!serializedEntitySearch.IsNullOrEmpty()) { Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch); } else { new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>(); }            
            // An empty list is returned whatever the filter, skip and take are.
            System.Collections.Generic.IEnumerable<PostObject> retorno =  new System.Collections.Generic.List<PostObject>();
            return retorno ;
        }



        /// <summary>
        /// Getting total of rows without Skip and Take.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search.</param>
        /// <returns>total of rows.</returns>
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        public int GetPostObjectCounting(string serializedEntitySearch)
        {
            return 1;
        }
        /// <summary>
        /// Getting entity QueryResult with EntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search</param>
        /// <param name="skip">Make the json required</param>
        /// <param name="take">Make the json required</param>
        /// <returns>Query to return source entity</returns>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [QueryResultQueryCustomAuthorization]
        public System.Collections.Generic.IEnumerable<QueryResult> GetJsonPagedQueryResult(string serializedEntitySearch, int skip, int take)
        {
            // This is the GET-callable entry point. It returns exactly what GetPagedQueryResult
            // returns.
            return this.GetPagedQueryResult(serializedEntitySearch, skip, take);
        }


        /// <summary>
        /// Getting entity QueryResult with EntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search</param>
        /// <param name="skip">Skip D, R and U</param>
        /// <param name="take">Next R</param>
        /// <returns>Query to return source entity</returns>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [QueryResultQueryCustomAuthorization]
        public System.Collections.Generic.IEnumerable<QueryResult> GetPagedQueryResult (string serializedEntitySearch, int skip, int take)
        {
            // Conversão de string para objeto de pesquisa
            if(!serializedEntitySearch.IsNullOrEmpty()) { Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch); } else { new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>(); }            
            // An empty list is returned whatever the filter, skip and take are.
            System.Collections.Generic.IEnumerable<QueryResult> retorno =  new System.Collections.Generic.List<QueryResult>();
            return retorno;
        }
        /// <summary>
        /// Getting entity QueryResultFiles with EntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search</param>
        /// <param name="skip">Make the json required</param>
        /// <param name="take">Make the json required</param>
        /// <returns>Query to return source entity</returns>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [QueryResultFilesQueryCustomAuthorization]
        public System.Collections.Generic.IEnumerable<QueryResultFiles> GetJsonPagedQueryResultFiles(string serializedEntitySearch, int skip, int take)
        {
            // This is the GET-callable entry point. It returns exactly what
            // GetPagedQueryResultFiles returns.
            return this.GetPagedQueryResultFiles(serializedEntitySearch, skip, take);
        }


        /// <summary>
        /// Getting entity QueryResultFiles with EntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search</param>
        /// <param name="skip">Skip D, R and U</param>
        /// <param name="take">Next R</param>
        /// <returns>Query to return source entity</returns>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [QueryResultFilesQueryCustomAuthorization]
        public System.Collections.Generic.IEnumerable<QueryResultFiles> GetPagedQueryResultFiles (string serializedEntitySearch, int skip, int take)
        {
            // Conversão de string para objeto de pesquisa
            if(!serializedEntitySearch.IsNullOrEmpty()) { Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch); } else { new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>(); }            
            // An empty list is returned whatever the filter, skip and take are.
            System.Collections.Generic.IEnumerable<QueryResultFiles> retorno =  new System.Collections.Generic.List<QueryResultFiles>();
            return retorno;
        }
        /// <summary>
        /// Getting entity QueryResultTypes with EntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search</param>
        /// <param name="skip">Make the json required</param>
        /// <param name="take">Make the json required</param>
        /// <returns>Query to return source entity</returns>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [QueryResultTypesQueryCustomAuthorization]
        public System.Collections.Generic.IEnumerable<QueryResultTypes> GetJsonPagedQueryResultTypes(string serializedEntitySearch, int skip, int take)
        {
            // This is the GET-callable entry point. It returns exactly what
            // GetPagedQueryResultTypes returns.
            return this.GetPagedQueryResultTypes(serializedEntitySearch, skip, take);
        }


        /// <summary>
        /// Getting entity QueryResultTypes with EntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search</param>
        /// <param name="skip">Skip D, R and U</param>
        /// <param name="take">Next R</param>
        /// <returns>Query to return source entity</returns>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [QueryResultTypesQueryCustomAuthorization]
        public System.Collections.Generic.IEnumerable<QueryResultTypes> GetPagedQueryResultTypes (string serializedEntitySearch, int skip, int take)
        {
            // Conversão de string para objeto de pesquisa
            if(!serializedEntitySearch.IsNullOrEmpty()) { Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch); } else { new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>(); }            
            // An empty list is returned whatever the filter, skip and take are.
            System.Collections.Generic.IEnumerable<QueryResultTypes> retorno =  new System.Collections.Generic.List<QueryResultTypes>();
            return retorno;
        }



        /// <summary>
        /// Getting total of rows without Skip and Take.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search.</param>
        /// <returns>total of rows.</returns>
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        public int GetQueryResultCounting(string serializedEntitySearch)
        {
            return 1;
        }


        /// <summary>
        /// Getting total of rows without Skip and Take.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search.</param>
        /// <returns>total of rows.</returns>
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        public int GetQueryResultFilesCounting(string serializedEntitySearch)
        {
            return 1;
        }


        /// <summary>
        /// Getting total of rows without Skip and Take.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search.</param>
        /// <returns>total of rows.</returns>
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        public int GetQueryResultTypesCounting(string serializedEntitySearch)
        {
            return 1;
        }
        /// <summary>
        /// Getting entity LjEtlTipoComponente with EntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search</param>
        /// <param name="skip">Make the json required</param>
        /// <param name="take">Make the json required</param>
        /// <returns>Query to return source entity</returns>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [LjEtlTipoComponenteQueryCustomAuthorization]
        public System.Linq.IQueryable<LjEtlTipoComponente> GetJsonPagedLjEtlTipoComponente(string serializedEntitySearch, int skip, int take)
        {
            // Returning IQueryable keeps the ordered, paged query open to composition. It runs
            // only when it is enumerated.
            return this.GetPagedLjEtlTipoComponente(serializedEntitySearch, skip, take);
        }


        /// <summary>
        /// Getting entity LjEtlTipoComponente with EntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search</param>
        /// <param name="skip">Skip D, R and U</param>
        /// <param name="take">Next R</param>
        /// <returns>Query to return source entity</returns>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = true)]
        [LjEtlTipoComponenteQueryCustomAuthorization]
        public System.Linq.IQueryable<LjEtlTipoComponente> GetPagedLjEtlTipoComponente (string serializedEntitySearch, int skip, int take)
        {
            // Conversão de string para objeto de pesquisa
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            
            // Geração de expressão serializada e parametros para geração de expressão
            string serializedQuery = string.Empty;
            // The generator fills this list as it writes the predicate. It must start empty so
            // that only this filter's parameters are sent.
            System.Collections.Generic.List<System.Data.Objects.ObjectParameter> parameters = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
            // Field names are mapped against LjEtlTipoComponente, the type projected at 458. The
            // two must stay in step.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> normalizedEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlTipoComponente), true);
            // The predicate refers to rows as "it", the alias Entity SQL builder methods use for
            // the current row.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(normalizedEntitySearch, ref serializedQuery, parameters, "", "it", 0);
            
            // An empty predicate cannot be passed to Where. The literal "true" makes an empty
            // search return every component type.
            if(serializedQuery.IsNullOrEmpty()) { serializedQuery = "true"; }
            System.Linq.IQueryable<LjEtlTipoComponente> retorno = null;
            // OrderBy on ID_ETL_TIPO_COMPONENTE must come before Skip, because LINQ to Entities
            // rejects Skip on an unordered sequence. The unique key also keeps page boundaries
            // stable. For example, skip 0 and take 50 returns the first 50 types by that key.
            retorno = this.ObjectContext.LJ_ETL_TIPO_COMPONENTE.Where(serializedQuery, parameters.ToArray()).OrderBy((entity0) => entity0.ID_ETL_TIPO_COMPONENTE).Select((entity0) => new LjEtlTipoComponente() { DescEad = entity0.DESC_EAD, DescEadDestino = entity0.DESC_EAD_DESTINO, IdEtlTipo = entity0.ID_ETL_TIPO, IdEtlTipoComponente = entity0.ID_ETL_TIPO_COMPONENTE, Inativo = entity0.INATIVO, Versao = entity0.VERSAO}).Skip(skip).Take(take);
            return retorno;
        }



        /// <summary>
        /// Getting total of rows without Skip and Take.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search.</param>
        /// <returns>total of rows.</returns>
        [System.ServiceModel.DomainServices.Server.InvokeAttribute(HasSideEffects = true)]
        public int GetLjEtlTipoComponenteCounting(string serializedEntitySearch)
        {
            // Conversão de string para objeto de pesquisa
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>() : Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.StringToObject(serializedEntitySearch);
            
            // Geração de expressão serializada e parametros para geração de expressão
            string serializedQuery = string.Empty;
            // The count builds its parameters the same way as the paged query, so the total
            // matches the pages.
            System.Collections.Generic.List<System.Data.Objects.ObjectParameter> parameters = new System.Collections.Generic.List<System.Data.Objects.ObjectParameter>();
            // The same type and flag are used as in GetPagedLjEtlTipoComponente, so field names
            // resolve identically.
            System.Collections.Generic.List<Beltaro.Tools.EntitySearch> normalizedEntitySearch = Beltaro.Tools.EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(LjEtlTipoComponente), true);
            // Uses the same alias and starting index as the paged query, so both produce the same
            // predicate for one search.
            Beltaro.Data.ObjectContextExtensions.GetEntityQueryExpression(normalizedEntitySearch, ref serializedQuery, parameters, "", "it", 0);
            
            // An empty predicate becomes "true" here too, so an empty search counts all component
            // types.
            if(serializedQuery.IsNullOrEmpty()) { serializedQuery = "true"; }
            // The count covers every matching row, so it has no ordering or paging. Projecting to
            // a constant keeps the store from returning entity columns.
            return this.ObjectContext.LJ_ETL_TIPO_COMPONENTE.Where(serializedQuery, parameters.ToArray()).Select(entity => 1).Count();
        }
        /// <summary>
        /// Getting entity EntityFilter with EntitySearch.
        /// </summary>
        /// <param name="serializedEntitySearch">Serialized entity search</param>
        /// <param name="skip">Make the json required</param>
        /// <param name="take">Make the json required</param>
        /// <returns>Query to return source entity</returns>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [EntityFilterQueryCustomAuthorization]
        public System.Collections.Generic.IEnumerable<EntityFilter> GetJsonPagedEntityFilter(string serializedEntitySearch, int skip, int take)
        {
            // This is the GET-callable entry point for EntityFilter. It returns whatever
            // GetPagedEntityFilter returns for the same arguments.
            return this.GetPagedEntityFilter(serializedEntitySearch, skip, take);
        }

        #endregion
    }

    #endregion
}
#pragma warning restore 1591
