using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.TCS0101PV.EDM;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Objects;

namespace Beltaro.TCS0101PV.BO.SizeGridDS
{
    using TCS0101PV = Beltaro.TCS0101PV.EDM.TCS0101PV;
    #region DomainService

    /// <summary>
    /// Classe de contexto de domínio.
    /// Esta classe é usada para expor e manipular entidades no cliente.
    /// </summary>
    public partial class SizeGridDSDomainService : LinqToEntitiesDomainService<TCS0101PV>, IDataServiceContext
    {
        #region Contadores

        /// <summary>
        /// Método responsável por retornar a quantidade de registros de acordo com o filtro passado na busca.
        /// </summary>
        /// <param name="serializedEntitySearch">Lista dos filtros a serem aplicados</param>
        /// <returns>Quantidade de registros</returns>
        [Invoke(HasSideEffects = true)]
        public int GetProdutosTamanhosCounting(String serializedEntitySearch)
        {
            //Lista dos filtros de busca serializados.
            List<EntitySearch> entityFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpression = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            List<EntitySearch> listEntityFilter = EntitySearch.ReplaceFieldToFilterDataKey(entityFilter, typeof(ProdutosTamanhos), true);
            listEntityFilter.GetEntityQueryExpression(ref filterExpression, objectParameters);

            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            ObjectQuery<PRODUTOS_TAMANHOS> _queryPRODUTOS_TAMANHOS = ObjectContext.PRODUTOS_TAMANHOS.Where(filterExpression, objectParameters.ToArray());
            
            return _queryPRODUTOS_TAMANHOS.Select(entity => 1).Count();
        }
        #endregion

        #region Queries padrão

        /// <summary>
        /// Método responsável por obter os Parametros do BO pelo método GetPagedParametros().
        /// <param name="serializedEntitySearch">Serialização dos filtros da GRID</param>
        /// <param name="skip">Distancia da busca</param>
        /// <param name="take">Amplitude da busca</param>
        /// <returns>Retorna o resultado do método GetPagedParametros(serializedEntitySearch, skip, take)</returns>
        /// </summary>
        [ParametrosQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<Parametros> GetJsonPagedParametros(String serializedEntitySearch, int skip, int take)
        {
            return GetPagedParametros(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Método responsável por obter os Parametros do BO de forma paginada.
        /// <param name="serializedEntitySearch">Serialização dos filtros da GRID</param>
        /// <param name="skip">Distancia da busca</param>
        /// <param name="take">Amplitude da busca</param>
        /// <returns>Retorna os Parametros filtrados e paginados</returns>
        /// </summary>
        [ParametrosQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<Parametros> GetPagedParametros(String serializedEntitySearch, int skip, int take)
        {
            //Lista dos filtros de busca serializados.
            List<EntitySearch> entityFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpression = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            List<EntitySearch> listEntityFilter = EntitySearch.ReplaceFieldToFilterDataKey(entityFilter, typeof(Parametros), true);
            listEntityFilter.GetEntityQueryExpression(ref filterExpression, objectParameters);

            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            IOrderedQueryable<PARAMETROS> _queryParametros = ObjectContext.PARAMETROS.Where(filterExpression, objectParameters.ToArray()).OrderBy(entity0 => entity0.PARAMETRO);
            return _queryParametros.Where(entity0 => (entity0.PARAMETRO == "MAXIMO_TAMANHOS")).Select(entity0 => new Parametros
            {
                Parametro = entity0.PARAMETRO, 
                ValorAtual = entity0.VALOR_ATUAL
            }).Skip(skip).Take(take);
        }

        /// <summary>
        /// Método responsável por retornar a quantidade de registros de acordo com o filtro passado na busca.
        /// </summary>
        /// <param name="serializedEntitySearch">Lista dos filtros a serem aplicados</param>
        /// <returns>Quantidade de registros</returns>
        [Invoke(HasSideEffects = true)]
        public int GetParametrosCounting(String serializedEntitySearch)
        {
            //Lista dos filtros de busca serializados.
            List<EntitySearch> entityFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string filterExpression = string.Empty;
            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            List<EntitySearch> listEntityFilter = EntitySearch.ReplaceFieldToFilterDataKey(entityFilter, typeof(Parametros), true);
            listEntityFilter.GetEntityQueryExpression(ref filterExpression, objectParameters);

            if (filterExpression.IsNullOrEmpty())
                filterExpression = "true";

            ObjectQuery<PARAMETROS> _queryParametros = ObjectContext.PARAMETROS.Where(filterExpression, objectParameters.ToArray());
            
            return _queryParametros.Where(entity0 => (entity0.PARAMETRO == "MAXIMO_TAMANHOS")).Select(entity0 => 1).Count();
        }

        #endregion

        #region Insert, Delete e Update

        #region ProdutosTamanhos
        /// <summary>
        /// Atualiza o objeto do BusinessObject 'ProdutosTamanhos'
        /// <param name="entity">Entidade que será atualizada no banco</param>
        /// </summary>
        [Update]
        [ProdutosTamanhosUpdateCustomAuthorization]
        public void UpdateProdutosTamanhos(ProdutosTamanhos entity)
        {
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Insere um objeto do BusinessObject 'ProdutosTamanhos'
        /// <param name="entity">Entidade que será inserida no banco</param>
        /// </summary>
        [Insert]
        [ProdutosTamanhosInsertCustomAuthorization]
        public void InsertProdutosTamanhos(ProdutosTamanhos entity)
        {
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Exclui o objeto do BusinessObject 'ProdutosTamanhos'
        /// <param name="entity">Entidade que será excluída no banco</param>
        /// </summary>
        [Delete]
        [ProdutosTamanhosDeleteCustomAuthorization]
        public void DeleteProdutosTamanhos(ProdutosTamanhos entity)
        {
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion

        #region Parametros
        /// <summary>
        /// Atualiza o objeto do BusinessObject 'Parametros'
        /// <param name="entity">Entidade que será atualizada no banco</param>
        /// </summary>
        [Update]
        [ParametrosUpdateCustomAuthorization]
        public void UpdateParametros(Parametros entity)
        {
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }

        /// <summary>
        /// Insere um objeto do BusinessObject 'Parametros'
        /// <param name="entity">Entidade que será inserida no banco</param>
        /// </summary>
        [Insert]
        [ParametrosInsertCustomAuthorization]
        public void InsertParametros(Parametros entity)
        {
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// Exclui o objeto do BusinessObject 'Parametros'
        /// <param name="entity">Entidade que será excluída no banco</param>
        /// </summary>
        [Delete]
        [ParametrosDeleteCustomAuthorization]
        public void DeleteParametros(Parametros entity)
        {
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion

        #endregion
    }
    #endregion

    #region DomainServiceCustomAuthorization

    #region ParametrosUpdateCustomAuthorizationAttribute
    /// <summary>
    /// Classe criada para personalizar de autenticação do usuário que estará Update a entidade desse BusinessObject.
    /// </summary>
    public class ParametrosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método de autenticação personalizada para 'ParametrosUpdate'
        /// <param name="principal">Principal do IIS</param>
        /// <param name="authorizationContext">Contexto de autenticação</param>
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region ParametrosInsertCustomAuthorizationAttribute
    /// <summary>
    /// Classe criada para personalizar de autenticação do usuário que estará Insert a entidade desse BusinessObject.
    /// </summary>
    public class ParametrosInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método de autenticação personalizada para 'ParametrosInsert'
        /// <param name="principal">Principal do IIS</param>
        /// <param name="authorizationContext">Contexto de autenticação</param>
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region ParametrosDeleteCustomAuthorizationAttribute
    /// <summary>
    /// Classe criada para personalizar de autenticação do usuário que estará Delete a entidade desse BusinessObject.
    /// </summary>
    public class ParametrosDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método de autenticação personalizada para 'ParametrosDelete'
        /// <param name="principal">Principal do IIS</param>
        /// <param name="authorizationContext">Contexto de autenticação</param>
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region ParametrosQueryCustomAuthorizationAttribute
    /// <summary>
    /// Classe criada para personalizar de autenticação do usuário que estará Query a entidade desse BusinessObject.
    /// </summary>
    public class ParametrosQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método de autenticação personalizada para 'ParametrosQuery'
        /// <param name="principal">Principal do IIS</param>
        /// <param name="authorizationContext">Contexto de autenticação</param>
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region ProdutosTamanhosUpdateCustomAuthorizationAttribute
    /// <summary>
    /// Classe criada para personalizar de autenticação do usuário que estará Update a entidade desse BusinessObject.
    /// </summary>
    public class ProdutosTamanhosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método de autenticação personalizada para 'ProdutosTamanhosUpdate'
        /// <param name="principal">Principal do IIS</param>
        /// <param name="authorizationContext">Contexto de autenticação</param>
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region ProdutosTamanhosInsertCustomAuthorizationAttribute
    /// <summary>
    /// Classe criada para personalizar de autenticação do usuário que estará Insert a entidade desse BusinessObject.
    /// </summary>
    public class ProdutosTamanhosInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método de autenticação personalizada para 'ProdutosTamanhosInsert'
        /// <param name="principal">Principal do IIS</param>
        /// <param name="authorizationContext">Contexto de autenticação</param>
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region ProdutosTamanhosDeleteCustomAuthorizationAttribute
    /// <summary>
    /// Classe criada para personalizar de autenticação do usuário que estará Delete a entidade desse BusinessObject.
    /// </summary>
    public class ProdutosTamanhosDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método de autenticação personalizada para 'ProdutosTamanhosDelete'
        /// <param name="principal">Principal do IIS</param>
        /// <param name="authorizationContext">Contexto de autenticação</param>
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region ProdutosTamanhosQueryCustomAuthorizationAttribute
    /// <summary>
    /// Classe criada para personalizar de autenticação do usuário que estará Query a entidade desse BusinessObject.
    /// </summary>
    public class ProdutosTamanhosQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método de autenticação personalizada para 'ProdutosTamanhosQuery'
        /// <param name="principal">Principal do IIS</param>
        /// <param name="authorizationContext">Contexto de autenticação</param>
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

#endregion
}
