namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Tools;
    using Beltaro.Data;

    /// <summary>
    /// Classe responsável por expor os dados do módulo Dados PDV para application services (DomainServices).
    /// Interfaceando com os datasource específicos.
    /// </summary>
    public partial class DadosPdvDSDomainService : DomainService, IDataServiceContext
    {
        #region DadosInutilizacao

        /// <summary>
        /// Retorna a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>DadosInutilizacao, sem registros de associacoes</returns>
        [Query(HasSideEffects = true)]
        [DadosInutilizacaoQueryCustomAuthorization()]
        [DadosInutilizacaoQueryCustomAuthorizationAuto()]
        public IEnumerable<DadosInutilizacao> GetDadosInutilizacaoByEntitySearchNoAssociations(
            string serializedEntitySearch)
        {
            // Validação de acesso à entidade na Query (método estático personalizado)
            if (!this.IsSecure &&
                (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || !(",GetDadosInutilizacaoByEntitySearchNoAssociations,GetJsonDadosInutilizacaoByEntitySearchNoAssociations,").Contains("," + base.ServiceContext.Operation.Name + ",")))
            {
                // Reached only when no caller has set IsSecure, and the
                // current operation is not one of this pair's two names. The names are wrapped in
                // commas so only a whole name matches: ",GetDadosInutilizacao," would not match
                // inside ",GetDadosInutilizacaoByEntitySearchNoAssociations,". The pair is the
                // Json wrapper and this method, since for those the attributes were already
                // applied to the incoming call. Any other operation reaching this method, or a
                // call with no authorization or service context, gets the authorization run here
                // by hand.
                System.ComponentModel.DataAnnotations.AuthorizationResult queryAuthorizationResult = new DadosInutilizacaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed counts as a denial, so a reworded or partial grant
                // still stops the query.
                if (queryAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Throwing a DomainException sends the authorization message back to the
                    // client and ends the query before the filters are read.
                    throw new DomainException(queryAuthorizationResult.ErrorMessage);
                }
            }

            // Converte os parâmtros de pesquisa serializados em objeto
            List<EntitySearch> entitySearchFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Para os métodos que não retornam dados (acesso explícito a banco de dados e/ou webservice) uma IEnumerable vazia é retornada
            IEnumerable<DadosInutilizacao> returnDadosInutilizacaoByEntitySearch = new List<DadosInutilizacao>();

            // A fresh, non-null empty list is returned, so callers can enumerate it without a null
            // check. A null or empty search string also yields an empty filter list rather than an
            // error.
            return returnDadosInutilizacaoByEntitySearch;
        }

        #endregion

        #region DadosEvento

        /// <summary>
        /// Retorna uma coleção de DadosEvento obtida a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>DadosEvento, com registros de associacoes</returns>
        [DadosEventoQueryCustomAuthorization()]
        [DadosEventoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<DadosEvento> GetJsonDadosEventoByEntitySearch(
            string serializedEntitySearch)
        {
            // Json wrapper is a query with HasSideEffects = false, so WCF RIA Services exposes it
            // over GET, while the inner method is true and goes over POST. The entity attributes
            // are repeated on both so that each endpoint is authorized when called directly.
            return this.GetDadosEventoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>DadosEvento, com registros de associacoes</returns>
        [Query(HasSideEffects = true)]
        [DadosEventoQueryCustomAuthorization()]
        [DadosEventoQueryCustomAuthorizationAuto()]
        public IEnumerable<DadosEvento> GetDadosEventoByEntitySearch(
            string serializedEntitySearch)
        {
            // Validação de acesso à entidade na Query (método estático personalizado)
            if (!this.IsSecure &&
                (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || !(",GetDadosEventoByEntitySearch,GetJsonDadosEventoByEntitySearch,").Contains("," + base.ServiceContext.Operation.Name + ",")))
            {
                // Runs only when IsSecure is false and the operation is neither
                // GetDadosEventoByEntitySearch nor its Json wrapper. The comma delimiters keep a
                // longer name such as the NoAssociations variant from passing this list.
                System.ComponentModel.DataAnnotations.AuthorizationResult queryAuthorizationResult = new DadosEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Anything but Allowed is a denial.
                if (queryAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Ends the query with the authorization message before any filter parsing.
                    throw new DomainException(queryAuthorizationResult.ErrorMessage);
                }
            }

            // Converte os parâmtros de pesquisa serializados em objeto
            List<EntitySearch> entitySearchFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Para os métodos que não retornam dados (acesso explícito a banco de dados e/ou webservice) uma IEnumerable vazia é retornada
            IEnumerable<DadosEvento> returnDadosEventoByEntitySearch = new List<DadosEvento>();

            // Returns an empty, non-null list regardless of the filters.
            return returnDadosEventoByEntitySearch;
        }

        /// <summary>
        /// Retorna uma coleção de DadosEvento obtida a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>DadosEvento, sem registros de associacoes</returns>
        [DadosEventoQueryCustomAuthorization()]
        [DadosEventoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<DadosEvento> GetJsonDadosEventoByEntitySearchNoAssociations(
            string serializedEntitySearch)
        {
            // The GET-style wrapper for the NoAssociations query. It reuses the inner method so
            // both share the same guard and result.
            return this.GetDadosEventoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>DadosEvento, sem registros de associacoes</returns>
        [Query(HasSideEffects = true)]
        [DadosEventoQueryCustomAuthorization()]
        [DadosEventoQueryCustomAuthorizationAuto()]
        public IEnumerable<DadosEvento> GetDadosEventoByEntitySearchNoAssociations(
            string serializedEntitySearch)
        {
            // Validação de acesso à entidade na Query (método estático personalizado)
            if (!this.IsSecure &&
                (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || !(",GetDadosEventoByEntitySearchNoAssociations,GetJsonDadosEventoByEntitySearchNoAssociations,").Contains("," + base.ServiceContext.Operation.Name + ",")))
            {
                // Its own name list is distinct from the with-associations pair, so calling one
                // variant does not exempt the other from the manual check.
                System.ComponentModel.DataAnnotations.AuthorizationResult queryAuthorizationResult = new DadosEventoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Only Allowed lets the query continue.
                if (queryAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // A denial surfaces to the client as a DomainException carrying the
                    // attribute's message.
                    throw new DomainException(queryAuthorizationResult.ErrorMessage);
                }
            }

            // Converte os parâmtros de pesquisa serializados em objeto
            List<EntitySearch> entitySearchFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Para os métodos que não retornam dados (acesso explícito a banco de dados e/ou webservice) uma IEnumerable vazia é retornada
            IEnumerable<DadosEvento> returnDadosEventoByEntitySearch = new List<DadosEvento>();

            // An empty, non-null list.
            return returnDadosEventoByEntitySearch;
        }

        #endregion

        #region DadosConsulta

        /// <summary>
        /// Retorna uma coleção de DadosConsulta obtida a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>DadosConsulta, com registros de associacoes</returns>
        [DadosConsultaQueryCustomAuthorization()]
        [DadosConsultaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<DadosConsulta> GetJsonDadosConsultaByEntitySearch(
            string serializedEntitySearch)
        {
            // HasSideEffects = false marks this wrapper as the GET endpoint, and the inner method
            // is the POST one. The two share the guard below.
            return this.GetDadosConsultaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>DadosConsulta, com registros de associacoes</returns>
        [Query(HasSideEffects = true)]
        [DadosConsultaQueryCustomAuthorization()]
        [DadosConsultaQueryCustomAuthorizationAuto()]
        public IEnumerable<DadosConsulta> GetDadosConsultaByEntitySearch(
            string serializedEntitySearch)
        {
            // Validação de acesso à entidade na Query (método estático personalizado)
            if (!this.IsSecure &&
                (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || !(",GetDadosConsultaByEntitySearch,GetJsonDadosConsultaByEntitySearch,").Contains("," + base.ServiceContext.Operation.Name + ",")))
            {
                // Skipped when a caller has set IsSecure, or when the operation is one of the
                // two names in the comma-wrapped list.
                System.ComponentModel.DataAnnotations.AuthorizationResult queryAuthorizationResult = new DadosConsultaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the query.
                if (queryAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Carries the authorization message to the client.
                    throw new DomainException(queryAuthorizationResult.ErrorMessage);
                }
            }

            // Converte os parâmtros de pesquisa serializados em objeto
            List<EntitySearch> entitySearchFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Para os métodos que não retornam dados (acesso explícito a banco de dados e/ou webservice) uma IEnumerable vazia é retornada
            IEnumerable<DadosConsulta> returnDadosConsultaByEntitySearch = new List<DadosConsulta>();

            // Always an empty, non-null list.
            return returnDadosConsultaByEntitySearch;
        }

        /// <summary>
        /// Retorna uma coleção de DadosConsulta obtida a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>DadosConsulta, sem registros de associacoes</returns>
        [DadosConsultaQueryCustomAuthorization()]
        [DadosConsultaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<DadosConsulta> GetJsonDadosConsultaByEntitySearchNoAssociations(
            string serializedEntitySearch)
        {
            // Delegates to the inner NoAssociations query, so authorization and result stay in one
            // place.
            return this.GetDadosConsultaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>DadosConsulta, sem registros de associacoes</returns>
        [Query(HasSideEffects = true)]
        [DadosConsultaQueryCustomAuthorization()]
        [DadosConsultaQueryCustomAuthorizationAuto()]
        public IEnumerable<DadosConsulta> GetDadosConsultaByEntitySearchNoAssociations(
            string serializedEntitySearch)
        {
            // Validação de acesso à entidade na Query (método estático personalizado)
            if (!this.IsSecure &&
                (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || !(",GetDadosConsultaByEntitySearchNoAssociations,GetJsonDadosConsultaByEntitySearchNoAssociations,").Contains("," + base.ServiceContext.Operation.Name + ",")))
            {
                // Manual check for calls not already covered by the attributes of this pair of
                // operations.
                System.ComponentModel.DataAnnotations.AuthorizationResult queryAuthorizationResult = new DadosConsultaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Non-Allowed results are treated as a denial.
                if (queryAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Stops before filter parsing.
                    throw new DomainException(queryAuthorizationResult.ErrorMessage);
                }
            }

            // Converte os parâmtros de pesquisa serializados em objeto
            List<EntitySearch> entitySearchFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Para os métodos que não retornam dados (acesso explícito a banco de dados e/ou webservice) uma IEnumerable vazia é retornada
            IEnumerable<DadosConsulta> returnDadosConsultaByEntitySearch = new List<DadosConsulta>();

            // Empty, non-null result.
            return returnDadosConsultaByEntitySearch;
        }

        #endregion

        #region DadosTipoEnvio

        /// <summary>
        /// Retorna uma coleção de DadosTipoEnvio obtida a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>DadosTipoEnvio, com registros de associacoes</returns>
        [DadosTipoEnvioQueryCustomAuthorization()]
        [DadosTipoEnvioQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<DadosTipoEnvio> GetJsonDadosTipoEnvioByEntitySearch(
            string serializedEntitySearch)
        {
            // GET-style wrapper (HasSideEffects = false) over the POST-style inner query.
            return this.GetDadosTipoEnvioByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>DadosTipoEnvio, com registros de associacoes</returns>
        [Query(HasSideEffects = true)]
        [DadosTipoEnvioQueryCustomAuthorization()]
        [DadosTipoEnvioQueryCustomAuthorizationAuto()]
        public IEnumerable<DadosTipoEnvio> GetDadosTipoEnvioByEntitySearch(
            string serializedEntitySearch)
        {
            // Validação de acesso à entidade na Query (método estático personalizado)
            if (!this.IsSecure &&
                (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || !(",GetDadosTipoEnvioByEntitySearch,GetJsonDadosTipoEnvioByEntitySearch,").Contains("," + base.ServiceContext.Operation.Name + ",")))
            {
                // Runs the Auto attribute by hand when the call did not come through this pair's
                // own operations, or when context is missing.
                System.ComponentModel.DataAnnotations.AuthorizationResult queryAuthorizationResult = new DadosTipoEnvioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Only Allowed proceeds.
                if (queryAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Surfaces the denial message.
                    throw new DomainException(queryAuthorizationResult.ErrorMessage);
                }
            }

            // Converte os parâmtros de pesquisa serializados em objeto
            List<EntitySearch> entitySearchFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Para os métodos que não retornam dados (acesso explícito a banco de dados e/ou webservice) uma IEnumerable vazia é retornada
            IEnumerable<DadosTipoEnvio> returnDadosTipoEnvioByEntitySearch = new List<DadosTipoEnvio>();

            // Empty, non-null result.
            return returnDadosTipoEnvioByEntitySearch;
        }

        /// <summary>
        /// Retorna uma coleção de DadosTipoEnvio obtida a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>DadosTipoEnvio, sem registros de associacoes</returns>
        [DadosTipoEnvioQueryCustomAuthorization()]
        [DadosTipoEnvioQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<DadosTipoEnvio> GetJsonDadosTipoEnvioByEntitySearchNoAssociations(
            string serializedEntitySearch)
        {
            // Wrapper for the NoAssociations variant, sharing its guard.
            return this.GetDadosTipoEnvioByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>DadosTipoEnvio, sem registros de associacoes</returns>
        [Query(HasSideEffects = true)]
        [DadosTipoEnvioQueryCustomAuthorization()]
        [DadosTipoEnvioQueryCustomAuthorizationAuto()]
        public IEnumerable<DadosTipoEnvio> GetDadosTipoEnvioByEntitySearchNoAssociations(
            string serializedEntitySearch)
        {
            // Validação de acesso à entidade na Query (método estático personalizado)
            if (!this.IsSecure &&
                (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || !(",GetDadosTipoEnvioByEntitySearchNoAssociations,GetJsonDadosTipoEnvioByEntitySearchNoAssociations,").Contains("," + base.ServiceContext.Operation.Name + ",")))
            {
                // Separate name list from the with-associations pair, so exemption does not carry
                // across variants.
                System.ComponentModel.DataAnnotations.AuthorizationResult queryAuthorizationResult = new DadosTipoEnvioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Only Allowed proceeds.
                if (queryAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Denial ends the query.
                    throw new DomainException(queryAuthorizationResult.ErrorMessage);
                }
            }

            // Converte os parâmtros de pesquisa serializados em objeto
            List<EntitySearch> entitySearchFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Para os métodos que não retornam dados (acesso explícito a banco de dados e/ou webservice) uma IEnumerable vazia é retornada
            IEnumerable<DadosTipoEnvio> returnDadosTipoEnvioByEntitySearch = new List<DadosTipoEnvio>();

            // Empty, non-null result.
            return returnDadosTipoEnvioByEntitySearch;
        }

        #endregion

        #region CardNFCe

        /// <summary>
        /// Retorna uma coleção de CardNFCe obtida a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>CardNFCe, com registros de associacoes</returns>
        [CardNFCeQueryCustomAuthorization()]
        [CardNFCeQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<CardNFCe> GetJsonCardNFCeByEntitySearch(
            string serializedEntitySearch)
        {
            // GET-style wrapper over the POST-style inner query for CardNFCe.
            return this.GetCardNFCeByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>CardNFCe, com registros de associacoes</returns>
        [Query(HasSideEffects = true)]
        [CardNFCeQueryCustomAuthorization()]
        [CardNFCeQueryCustomAuthorizationAuto()]
        public IEnumerable<CardNFCe> GetCardNFCeByEntitySearch(
            string serializedEntitySearch)
        {
            // Validação de acesso à entidade na Query (método estático personalizado)
            if (!this.IsSecure &&
                (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || !(",GetCardNFCeByEntitySearch,GetJsonCardNFCeByEntitySearch,").Contains("," + base.ServiceContext.Operation.Name + ",")))
            {
                // Manual authorization applies when IsSecure is false and the operation is not one
                // of the two names listed.
                System.ComponentModel.DataAnnotations.AuthorizationResult queryAuthorizationResult = new CardNFCeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Only Allowed proceeds.
                if (queryAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Denial ends the query with the attribute's message.
                    throw new DomainException(queryAuthorizationResult.ErrorMessage);
                }
            }

            // Converte os parâmtros de pesquisa serializados em objeto
            List<EntitySearch> entitySearchFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Para os métodos que não retornam dados (acesso explícito a banco de dados e/ou webservice) uma IEnumerable vazia é retornada
            IEnumerable<CardNFCe> returnCardNFCeByEntitySearch = new List<CardNFCe>();

            // Empty, non-null result.
            return returnCardNFCeByEntitySearch;
        }

        /// <summary>
        /// Retorna uma coleção de CardNFCe obtida a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>CardNFCe, sem registros de associacoes</returns>
        [CardNFCeQueryCustomAuthorization()]
        [CardNFCeQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<CardNFCe> GetJsonCardNFCeByEntitySearchNoAssociations(
            string serializedEntitySearch)
        {
            // Wrapper for the NoAssociations variant.
            return this.GetCardNFCeByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>CardNFCe, sem registros de associacoes</returns>
        [Query(HasSideEffects = true)]
        [CardNFCeQueryCustomAuthorization()]
        [CardNFCeQueryCustomAuthorizationAuto()]
        public IEnumerable<CardNFCe> GetCardNFCeByEntitySearchNoAssociations(
            string serializedEntitySearch)
        {
            // Validação de acesso à entidade na Query (método estático personalizado)
            if (!this.IsSecure &&
                (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || !(",GetCardNFCeByEntitySearchNoAssociations,GetJsonCardNFCeByEntitySearchNoAssociations,").Contains("," + base.ServiceContext.Operation.Name + ",")))
            {
                // Comma-delimited whole-name match keeps the with-associations names from
                // exempting this variant.
                System.ComponentModel.DataAnnotations.AuthorizationResult queryAuthorizationResult = new CardNFCeQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Only Allowed proceeds.
                if (queryAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Denial ends the query.
                    throw new DomainException(queryAuthorizationResult.ErrorMessage);
                }
            }

            // Converte os parâmtros de pesquisa serializados em objeto
            List<EntitySearch> entitySearchFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Para os métodos que não retornam dados (acesso explícito a banco de dados e/ou webservice) uma IEnumerable vazia é retornada
            IEnumerable<CardNFCe> returnCardNFCeByEntitySearch = new List<CardNFCe>();

            // Empty, non-null result.
            return returnCardNFCeByEntitySearch;
        }

        #endregion

        #region DadosProcessar

        /// <summary>
        /// Retorna uma coleção de DadosProcessar obtida a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>DadosProcessar, com registros de associacoes</returns>
        [DadosProcessarQueryCustomAuthorization()]
        [DadosProcessarQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<DadosProcessar> GetJsonDadosProcessarByEntitySearch(
            string serializedEntitySearch)
        {
            // GET-style wrapper over the POST-style inner query.
            return this.GetDadosProcessarByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>DadosProcessar, com registros de associacoes</returns>
        [Query(HasSideEffects = true)]
        [DadosProcessarQueryCustomAuthorization()]
        [DadosProcessarQueryCustomAuthorizationAuto()]
        public IEnumerable<DadosProcessar> GetDadosProcessarByEntitySearch(
            string serializedEntitySearch)
        {
            // Validação de acesso à entidade na Query (método estático personalizado)
            if (!this.IsSecure &&
                (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || !(",GetDadosProcessarByEntitySearch,GetJsonDadosProcessarByEntitySearch,").Contains("," + base.ServiceContext.Operation.Name + ",")))
            {
                // Manual check for callers outside this pair of operations or without context.
                System.ComponentModel.DataAnnotations.AuthorizationResult queryAuthorizationResult = new DadosProcessarQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Only Allowed proceeds.
                if (queryAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Denial ends the query.
                    throw new DomainException(queryAuthorizationResult.ErrorMessage);
                }
            }

            // Converte os parâmtros de pesquisa serializados em objeto
            List<EntitySearch> entitySearchFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Para os métodos que não retornam dados (acesso explícito a banco de dados e/ou webservice) uma IEnumerable vazia é retornada
            IEnumerable<DadosProcessar> returnDadosProcessarByEntitySearch = new List<DadosProcessar>();

            // Empty, non-null result.
            return returnDadosProcessarByEntitySearch;
        }

        /// <summary>
        /// Retorna uma coleção de DadosProcessar obtida a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>DadosProcessar, sem registros de associacoes</returns>
        [DadosProcessarQueryCustomAuthorization()]
        [DadosProcessarQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<DadosProcessar> GetJsonDadosProcessarByEntitySearchNoAssociations(
            string serializedEntitySearch)
        {
            // Wrapper for the NoAssociations variant.
            return this.GetDadosProcessarByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>DadosProcessar, sem registros de associacoes</returns>
        [Query(HasSideEffects = true)]
        [DadosProcessarQueryCustomAuthorization()]
        [DadosProcessarQueryCustomAuthorizationAuto()]
        public IEnumerable<DadosProcessar> GetDadosProcessarByEntitySearchNoAssociations(
            string serializedEntitySearch)
        {
            // Validação de acesso à entidade na Query (método estático personalizado)
            if (!this.IsSecure &&
                (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || !(",GetDadosProcessarByEntitySearchNoAssociations,GetJsonDadosProcessarByEntitySearchNoAssociations,").Contains("," + base.ServiceContext.Operation.Name + ",")))
            {
                // Its own name list applies, separate from the other variant.
                System.ComponentModel.DataAnnotations.AuthorizationResult queryAuthorizationResult = new DadosProcessarQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Only Allowed proceeds.
                if (queryAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Denial ends the query.
                    throw new DomainException(queryAuthorizationResult.ErrorMessage);
                }
            }

            // Converte os parâmtros de pesquisa serializados em objeto
            List<EntitySearch> entitySearchFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Para os métodos que não retornam dados (acesso explícito a banco de dados e/ou webservice) uma IEnumerable vazia é retornada
            IEnumerable<DadosProcessar> returnDadosProcessarByEntitySearch = new List<DadosProcessar>();

            // Empty, non-null result.
            return returnDadosProcessarByEntitySearch;
        }

        #endregion

        #region Nota

        /// <summary>
        /// Retorna uma coleção de Nota obtida a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>Nota, com registros de associacoes</returns>
        [NotaQueryCustomAuthorization()]
        [NotaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<Nota> GetJsonNotaByEntitySearch(
            string serializedEntitySearch)
        {
            // GET-style wrapper over the POST-style inner query for Nota.
            return this.GetNotaByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>Nota, com registros de associacoes</returns>
        [Query(HasSideEffects = true)]
        [NotaQueryCustomAuthorization()]
        [NotaQueryCustomAuthorizationAuto()]
        public IEnumerable<Nota> GetNotaByEntitySearch(
            string serializedEntitySearch)
        {
            // Validação de acesso à entidade na Query (método estático personalizado)
            if (!this.IsSecure &&
                (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || !(",GetNotaByEntitySearch,GetJsonNotaByEntitySearch,").Contains("," + base.ServiceContext.Operation.Name + ",")))
            {
                // Manual check unless the instance is already marked or the operation is one of
                // the two listed names.
                System.ComponentModel.DataAnnotations.AuthorizationResult queryAuthorizationResult = new NotaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Only Allowed proceeds.
                if (queryAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Denial ends the query.
                    throw new DomainException(queryAuthorizationResult.ErrorMessage);
                }
            }

            // Converte os parâmtros de pesquisa serializados em objeto
            List<EntitySearch> entitySearchFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Para os métodos que não retornam dados (acesso explícito a banco de dados e/ou webservice) uma IEnumerable vazia é retornada
            IEnumerable<Nota> returnNotaByEntitySearch = new List<Nota>();

            // Empty, non-null result.
            return returnNotaByEntitySearch;
        }

        /// <summary>
        /// Retorna uma coleção de Nota obtida a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>Nota, sem registros de associacoes</returns>
        [NotaQueryCustomAuthorization()]
        [NotaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<Nota> GetJsonNotaByEntitySearchNoAssociations(
            string serializedEntitySearch)
        {
            // Wrapper for the NoAssociations variant.
            return this.GetNotaByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>Nota, sem registros de associacoes</returns>
        [Query(HasSideEffects = true)]
        [NotaQueryCustomAuthorization()]
        [NotaQueryCustomAuthorizationAuto()]
        public IEnumerable<Nota> GetNotaByEntitySearchNoAssociations(
            string serializedEntitySearch)
        {
            // Validação de acesso à entidade na Query (método estático personalizado)
            if (!this.IsSecure &&
                (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || !(",GetNotaByEntitySearchNoAssociations,GetJsonNotaByEntitySearchNoAssociations,").Contains("," + base.ServiceContext.Operation.Name + ",")))
            {
                // Comma-wrapped names prevent partial matches across variants.
                System.ComponentModel.DataAnnotations.AuthorizationResult queryAuthorizationResult = new NotaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Only Allowed proceeds.
                if (queryAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Denial ends the query.
                    throw new DomainException(queryAuthorizationResult.ErrorMessage);
                }
            }

            // Converte os parâmtros de pesquisa serializados em objeto
            List<EntitySearch> entitySearchFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Para os métodos que não retornam dados (acesso explícito a banco de dados e/ou webservice) uma IEnumerable vazia é retornada
            IEnumerable<Nota> returnNotaByEntitySearch = new List<Nota>();

            // Empty, non-null result.
            return returnNotaByEntitySearch;
        }

        #endregion

        #region Processo

        /// <summary>
        /// Retorna uma coleção de Processo obtida a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>Processo, com registros de associacoes</returns>
        [ProcessoQueryCustomAuthorization()]
        [ProcessoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<Processo> GetJsonProcessoByEntitySearch(
            string serializedEntitySearch)
        {
            // GET-style wrapper over the POST-style inner query for Processo.
            return this.GetProcessoByEntitySearch(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>Processo, com registros de associacoes</returns>
        [Query(HasSideEffects = true)]
        [ProcessoQueryCustomAuthorization()]
        [ProcessoQueryCustomAuthorizationAuto()]
        public IEnumerable<Processo> GetProcessoByEntitySearch(
            string serializedEntitySearch)
        {
            // Validação de acesso à entidade na Query (método estático personalizado)
            if (!this.IsSecure &&
                (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || !(",GetProcessoByEntitySearch,GetJsonProcessoByEntitySearch,").Contains("," + base.ServiceContext.Operation.Name + ",")))
            {
                // Manual check for calls not covered by this pair's attributes.
                System.ComponentModel.DataAnnotations.AuthorizationResult queryAuthorizationResult = new ProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Only Allowed proceeds.
                if (queryAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Denial ends the query.
                    throw new DomainException(queryAuthorizationResult.ErrorMessage);
                }
            }

            // Converte os parâmtros de pesquisa serializados em objeto
            List<EntitySearch> entitySearchFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Para os métodos que não retornam dados (acesso explícito a banco de dados e/ou webservice) uma IEnumerable vazia é retornada
            IEnumerable<Processo> returnProcessoByEntitySearch = new List<Processo>();

            // Empty, non-null result.
            return returnProcessoByEntitySearch;
        }

        /// <summary>
        /// Retorna uma coleção de Processo obtida a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>Processo, sem registros de associacoes</returns>
        [ProcessoQueryCustomAuthorization()]
        [ProcessoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<Processo> GetJsonProcessoByEntitySearchNoAssociations(
            string serializedEntitySearch)
        {
            // Wrapper for the NoAssociations variant.
            return this.GetProcessoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Retorna a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>Processo, sem registros de associacoes</returns>
        [Query(HasSideEffects = true)]
        [ProcessoQueryCustomAuthorization()]
        [ProcessoQueryCustomAuthorizationAuto()]
        public IEnumerable<Processo> GetProcessoByEntitySearchNoAssociations(
            string serializedEntitySearch)
        {
            // Validação de acesso à entidade na Query (método estático personalizado)
            if (!this.IsSecure &&
                (base.AuthorizationContext == null || base.ServiceContext == null || base.ServiceContext.Operation == null || !(",GetProcessoByEntitySearchNoAssociations,GetJsonProcessoByEntitySearchNoAssociations,").Contains("," + base.ServiceContext.Operation.Name + ",")))
            {
                // Its own name list applies, separate from the other variant.
                System.ComponentModel.DataAnnotations.AuthorizationResult queryAuthorizationResult = new ProcessoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Only Allowed proceeds.
                if (queryAuthorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    // Denial ends the query.
                    throw new DomainException(queryAuthorizationResult.ErrorMessage);
                }
            }

            // Converte os parâmtros de pesquisa serializados em objeto
            List<EntitySearch> entitySearchFilters = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            // Para os métodos que não retornam dados (acesso explícito a banco de dados e/ou webservice) uma IEnumerable vazia é retornada
            IEnumerable<Processo> returnProcessoByEntitySearch = new List<Processo>();

            // Empty, non-null result.
            return returnProcessoByEntitySearch;
        }

        #endregion

        #region ProcessoNotas

        /// <summary>
        /// Retorna uma coleção de ProcessoNotas obtida a partir de uma consulta.
        /// </summary>
        /// <param name="serializedEntitySearch">JSON que define parâmetros de pesquisa a serem aplicados</param>
        /// <returns>ProcessoNotas, com registros de associacoes</returns>
        [ProcessoNotasQueryCustomAuthorization()]
        [ProcessoNotasQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IEnumerable<ProcessoNotas> GetJsonProcessoNotasByEntitySearch(
            string serializedEntitySearch)
        {
            // Forwards to GetProcessoNotasByEntitySearch, which carries the authorization and
            // result logic for ProcessoNotas.
            return this.GetProcessoNotasByEntitySearch(serializedEntitySearch);
        }

        #endregion
    }
}
