#region Geradas pelo Processador
/*
 * Cabecalho gerado pela ferramenta Processador 2014-05-21 11:52:22
 */
#endregion

namespace Beltaro.ETL9001.BO.LjEtlLjFidelidadePrograma
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9531.EDM;

/// <summary>
    /// DomainService para a entidade LjEtlLjFidelidadePrograma
    /// Tabela relacional entre LJ_ETL_REPOSITORIO e LJ_FIDELIDADE_PROGRAMA.
    /// </summary>
    /*Dominio (DomainService) para entidade LjEtlLjFidelidadePrograma*/
    public partial class LjEtlLjFidelidadeProgramaDomainService
    {
        #region Metodos publicos

        //Pesquisa LjEtlRepositorio e retorna uma coleção de entidades LjEtlRepositorio.
        /// <summary>
        /// Gets the LjEtlRepositorio query.
        /// </summary> 
        /// <returns>The query.</returns>
        [Query(HasSideEffects = true)]
        [LjEtlRepositorioQueryCustomAuthorizationAuto]
        [LjEtlRepositorioQueryCustomAuthorization]
        public IQueryable<LjEtlRepositorio> GetLjEtlRepositorioByEntitySearch(string serializedEntitySearch)
        {
            // IsSecure is state shared by the service's methods. Once any method sets it to true,
            // later calls on the same instance skip this whole authorization block.
            if (!this.IsSecure)
            {
                // The leading and trailing commas make this an exact-name test. For example,
                // operation "GetLjEtlRepositorioByEntitySearch" matches because
                // ",GetLjEtlRepositorioByEntitySearch," occurs in the list, while a shorter name
                // such as "GetLjEtlRepositorio" does not. On a match the empty branch runs and
                // IsSecure is left unchanged.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                    && ",GetLjEtlRepositorioByEntitySearch,GetJsonLjEtlRepositorioByEntitySearch,".Contains(string.Format(",{0},", this.ServiceContext.Operation.Name)))
                {
                }
                else
                {
                    // Reached when there is no authorization or service context, or when the
                    // current operation is another method. The attribute is instantiated and run
                    // by hand against this service.
                    var authorizationResultLjEtlRepositorioQueryCustomAuthorizationAuto = new LjEtlRepositorioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResultLjEtlRepositorioQueryCustomAuthorizationAuto != AuthorizationResult.Allowed)
                    {
                        // Any result other than Allowed stops the query here, before the search
                        // string is read, and reports the attribute's error message.
                        throw new DomainException(authorizationResultLjEtlRepositorioQueryCustomAuthorizationAuto.ErrorMessage);
                    }

                    // Set only after a successful manual check, so later calls on this instance
                    // are not re-authorized.
                    this.IsSecure = true;
                }
            }

            // When the serialized text is null or empty, an empty filter list is used; otherwise
            // the text is deserialized into the list of search conditions.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryString = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            // The conditions are adjusted against the LjEtlRepositorio type before any query text
            // is built from them.
            var listEntitySearchEdited = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LjEtlRepositorio), true);

            // queryString is filled by reference with a predicate using "it", the default alias of
            // an ObjectQuery. The values it refers to are added to queryParameters, so the two
            // must stay paired when passed to Where.
            ObjectContextExtensions.GetEntityQueryExpression(listEntitySearchEdited, ref queryString, queryParameters, "", "it");
            if (queryString.IsNullOrEmpty())
            {
                // With no conditions, the literal predicate "true" makes Where return every
                // LJ_ETL_REPOSITORIO row instead of receiving an empty expression.
                queryString = "true";
            }

            // Each row is copied field by field into a new LjEtlRepositorio. Only the eight listed
            // columns are carried over, so a new column must be added here to reach callers.
            var queryEDM = from entity in this.ObjectContext.LJ_ETL_REPOSITORIO.Where(queryString, queryParameters.ToArray())
                           select new LjEtlRepositorio
                           {
                               CodigoFilial = entity.CODIGO_FILIAL,
                               DataHoraCriacao = entity.DATA_HORA_CRIACAO,
                               Filtro = entity.FILTRO,
                               Id = entity.ID,
                               IdEtlTipo = entity.ID_ETL_TIPO,
                               IndicaExclusao = entity.INDICA_EXCLUSAO,
                               Tabela = entity.TABELA,
                               Versao = entity.VERSAO,
                           };

            // The query is returned unexecuted, so the caller can still compose sorting or paging
            // onto it before it runs against the database.
            return queryEDM;
        }

        /// <summary>
        /// Carrega as entidades do tipo LjEtlRepositorio no formato Json para serem utilizados na view model LjEtlLjFidelidadePrograma
        /// </summary>
        /// <param name="serializedEntitySearch">object serializado para JSON que representa o objeto para montar o filtro.</param>
        /// <returns>Retorna um enumerador querie de LjEtlRepositorio</returns>
        [Query(HasSideEffects = false)]
        [LjEtlRepositorioQueryCustomAuthorization]
        [LjEtlRepositorioQueryCustomAuthorizationAuto]
        public IQueryable<LjEtlRepositorio> GetJsonLjEtlRepositorioByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Only delegates. Authorization happens in the callee: this method's operation name is
            // in the callee's list, so no manual check runs there when it is the current
            // operation.
            return this.GetLjEtlRepositorioByEntitySearchNoAssociations(serializedEntitySearch);
        }

        /// <summary>
        /// Gets the LjEtlRepositorio query.
        /// </summary> 
        /// <returns>The query.</returns>
        [Query(HasSideEffects = true)]
        [LjEtlRepositorioQueryCustomAuthorizationAuto]
        [LjEtlRepositorioQueryCustomAuthorization]
        public IQueryable<LjEtlRepositorio> GetLjEtlRepositorioByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            if (!this.IsSecure)
            {
                // Same exact-name test as the method above, but with its own pair of names. An
                // operation named GetLjEtlRepositorioByEntitySearch does not match here and gets
                // the manual check.
                if (this.AuthorizationContext != null && this.ServiceContext != null && this.ServiceContext.Operation != null
                    && ",GetLjEtlRepositorioByEntitySearchNoAssociations,GetJsonLjEtlRepositorioByEntitySearchNoAssociations,".Contains(string.Format(",{0},", this.ServiceContext.Operation.Name)))
                {
                }
                else
                {
                    var authorizationResultLjEtlRepositorioQueryCustomAuthorizationAuto = new LjEtlRepositorioQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResultLjEtlRepositorioQueryCustomAuthorizationAuto != AuthorizationResult.Allowed)
                    {
                        // As in the method above, a denied result throws before any filter is
                        // parsed.
                        throw new DomainException(authorizationResultLjEtlRepositorioQueryCustomAuthorizationAuto.ErrorMessage);
                    }

                    this.IsSecure = true;
                }
            }

            // From here on, the body repeats the filter building and projection of
            // GetLjEtlRepositorioByEntitySearch step for step. A change to either method needs the
            // same change in the other to keep both results identical.
            List<EntitySearch> listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string queryString = string.Empty;
            List<ObjectParameter> queryParameters = new List<ObjectParameter>();
            var listEntitySearchEdited = EntitySearch.ReplaceFieldToFilterDataKey(listEntitySearch, typeof(LjEtlRepositorio), true);

            ObjectContextExtensions.GetEntityQueryExpression(listEntitySearchEdited, ref queryString, queryParameters, "", "it");
            if (queryString.IsNullOrEmpty())
            {
                // Same fallback as above, so an empty search returns all rows.
                queryString = "true";
            }

            // The same eight-column projection; no related entities are loaded into the result.
            var queryEDM = from entity in this.ObjectContext.LJ_ETL_REPOSITORIO.Where(queryString, queryParameters.ToArray())
                           select new LjEtlRepositorio
                           {
                               CodigoFilial = entity.CODIGO_FILIAL,
                               DataHoraCriacao = entity.DATA_HORA_CRIACAO,
                               Filtro = entity.FILTRO,
                               Id = entity.ID,
                               IdEtlTipo = entity.ID_ETL_TIPO,
                               IndicaExclusao = entity.INDICA_EXCLUSAO,
                               Tabela = entity.TABELA,
                               Versao = entity.VERSAO,
                           };

            return queryEDM;
        }

        /// <summary>
        /// Carrega as entidades do tipo LjFidelidadePrograma no formato Json para serem utilizados na view model LjFidelidadePrograma
        /// </summary>
        /// <param name="serializedEntitySearch">object serializado para JSON que representa o objeto para montar o filtro.</param>
        /// <returns>Retorna um enumerador querie de LjFidelidadePrograma</returns>
        [Query(HasSideEffects = false)]
        [LjFidelidadeProgramaQueryCustomAuthorization]
        [LjFidelidadeProgramaQueryCustomAuthorizationAuto]
        public IQueryable<LjFidelidadePrograma> GetJsonPagedLjFidelidadePrograma(string serializedEntitySearch, int skip, int take)
        {
            // Passes the search string, skip and take through unchanged to
            // GetPagedLjFidelidadePrograma, which does the filtering and paging.
            return this.GetPagedLjFidelidadePrograma(serializedEntitySearch, skip, take);
        }
        #endregion
    }
}
