/*
 * Exposes a domain service over the POS9508 Entity Framework context for two record types. It
 * offers paged and counted queries built from a serialized list of EntitySearch filters, and
 * insert, update and delete operations that pass each entity to ApplyChanges against the shared
 * ObjectContext. The paged query and every insert, update and delete method guard themselves the
 * same way. Unless the IsSecure flag is already set, they directly evaluate an Auto authorization
 * attribute when they are not the operation being executed, throw DomainException on denial, and
 * set IsSecure on success. The non-Auto attribute classes below allow every request, while the
 * Auto ones delegate to BeltaroAutorization with the caller's headers.
 */
namespace Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto
{
    using Beltaro.Data;
    using Beltaro.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;
    using Beltaro.POS9508.EDM;

    /// <summary>
    /// Classe que representa o domínio LorveRexEstoqueSugestaoProduto
    /// </summary>
    public partial class LorveRexEstoqueSugestaoProdutoDomainService : LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {
        #region EstoqueSugestaoTransferencia

        /// <summary>
        /// Retorna os itens paginados ao criar/carregar os interfaces fisicas de destino
        /// </summary>
        /// <param name="serializedEntitySearch">Serialização de uma lista de <see cref="EntitySearch"/> com os campos de búsca dos dados</param>
        /// <param name="skip">Indica a quantidade de itens que devem ser pulados</param>
        /// <param name="take">Indica a quantidade de itens que devem ser retornados</param>
        /// <returns>Lista dos itens da pagina</returns>
        [Query(HasSideEffects = false)]
        [EstoqueSugestaoTransferenciaQueryCustomAuthorizationAuto]
        [EstoqueSugestaoTransferenciaQueryCustomAuthorization]
        public IQueryable<EstoqueSugestaoTransferencia> GetJsonPagedEstoqueSugestaoTransferencia(string serializedEntitySearch, int skip, int take)
        {
            // Delegates straight to the side-effecting variant. The authorization check there sees
            // this method's name as the current operation, and that name is on its accepted list,
            // so no second manual check is made.
            return this.GetPagedEstoqueSugestaoTransferencia(serializedEntitySearch, skip, take);
        }

        /// <summary>
        /// Retorna os itens paginados ao criar/carregar os interfaces fisicas de destino
        /// </summary>
        /// <param name="serializedEntitySearch">Serialização de uma lista de <see cref="EntitySearch"/> com os campos de búsca dos dados</param>
        /// <param name="skip">Indica a quantidade de itens que devem ser pulados</param>
        /// <param name="take">Indica a quantidade de itens que devem ser retornados</param>
        /// <returns>Lista dos itens da pagina</returns>
        [Query(HasSideEffects = true)]
        [EstoqueSugestaoTransferenciaQueryCustomAuthorization]
        [EstoqueSugestaoTransferenciaQueryCustomAuthorizationAuto]
        public IQueryable<EstoqueSugestaoTransferencia> GetPagedEstoqueSugestaoTransferencia(string serializedEntitySearch, int skip, int take)
        {
            // IsSecure is state shared by the whole service instance. Once any guarded method has
            // passed its check, later guarded calls on the same instance skip authorization
            // entirely, so the order of calls within a request matters.
            if (!this.IsSecure)
            {
                // The manual check runs when there is no authorization or service context, or when
                // the current operation is neither paging method, such as when this method is
                // called from inside another operation. Commas on both sides force a whole-name
                // match. For "GetPagedEstoqueSugestaoTransferencia", the search text
                // ",GetPagedEstoqueSugestaoTransferencia," is found and the check is skipped. For
                // a name such as "PagedEstoqueSugestaoTransferencia",
                // ",PagedEstoqueSugestaoTransferencia," is not a substring, so the check runs.
                if (
                    (this.AuthorizationContext == null)
                    || (this.ServiceContext == null)
                    || (this.ServiceContext.Operation == null)
                    || !",GetPagedEstoqueSugestaoTransferencia,GetJsonPagedEstoqueSugestaoTransferencia,".Contains(string.Concat(",", this.ServiceContext.Operation.Name, ","))
                   )
                {
                    // A fresh attribute instance receives this service through Authorize, so it
                    // reads this service's Headers instead of looking a service up through an
                    // authorization context, which is null on this path.
                    AuthorizationResult AutorizationResult = new EstoqueSugestaoTransferenciaQueryCustomAuthorizationAutoAttribute().Authorize(this);

                    if (AutorizationResult != AuthorizationResult.Allowed)
                    {
                        // A denial reaches the caller as a DomainException carrying the
                        // attribute's message, and no query is built.
                        throw new DomainException(AutorizationResult.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }

            // A null or empty string means no filters at all. Any other value must deserialize
            // into a List<EntitySearch>, or the serializer's failure propagates to the caller.
            var objEntitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            string queryWhere = string.Empty;

            List<ObjectParameter> objectParameters = new List<ObjectParameter>(); 

            // Filter fields are mapped against the EstoqueSugestaoTransferencia type first.
            // GetEntityQueryExpression then fills queryWhere and objectParameters by reference,
            // and the two must stay paired when passed to Where.
            var queryEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(objEntitySearch, typeof(EstoqueSugestaoTransferencia), true);

            queryEntitySearch.GetEntityQueryExpression(ref queryWhere, objectParameters);
                    
            // With no filters the expression comes back empty. The Entity SQL predicate "true"
            // keeps every row while still giving Where a valid expression.
            if (queryWhere.IsNullOrEmpty())
            {
                queryWhere = "true";
            }
            
            // Ordering by the key is required because LINQ to Entities refuses Skip on an
            // unordered query. Ordering by a unique column also keeps page boundaries stable
            // between calls.
            var it1 = this.ObjectContext
                .ESTOQUE_SUGESTAO_TRANSFERENCIA
                  .Where(queryWhere, objectParameters.ToArray()).OrderBy(entity0 => entity0.SUGESTAO_TRANSFERENCIA);
                  
            // The projection onto the EstoqueSugestaoTransferencia object stays inside the
            // IQueryable, so the database selects only these seven columns and the mapping is done
            // per row when results are read.
            var it = from entity0 in it1
                             select new EstoqueSugestaoTransferencia(){
                                 DataLimiteEfetivacao = entity0.DATA_LIMITE_EFETIVACAO,
                                 DescSugestao = entity0.DESC_SUGESTAO,
                                 Emissao = entity0.EMISSAO,
                                 Obs = entity0.OBS,
                                 Responsavel = entity0.RESPONSAVEL,
                                 StatusSugestao = entity0.STATUS_SUGESTAO,
                                 SugestaoTransferencia = entity0.SUGESTAO_TRANSFERENCIA
                             };
            // Skip and Take compose into the same query, so paging happens in the database when
            // the result is enumerated. For example, skip 20 and take 10 return rows 21 through 30
            // in key order, and a skip beyond the last row gives an empty page.
            return it.Skip(skip).Take(take);
        }

        /// <summary>
        /// Verifica a quantidade de itens existentes para a entidade de busca
        /// </summary>
        /// <param name="serializedEntitySearch">Entidade de busca</param>
        /// <returns>Quantidade de itens encontrados com as pesquisas passadas na entity de busca</returns>
        [Invoke(HasSideEffects = true)]
        [EstoqueSugestaoProdutoQueryCustomAuthorization]
        [EstoqueSugestaoProdutoQueryCustomAuthorizationAuto]
        public int GetEstoqueSugestaoProdutoCounting(string serializedEntitySearch)
        {            
            // Builds the filter exactly as the paging method does, but maps fields against
            // EstoqueSugestaoProduto and queries the ESTOQUE_SUGESTAO_PRODUTO set.
            var objEntitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            string queryWhere = string.Empty;

            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            var queryEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(objEntitySearch, typeof(EstoqueSugestaoProduto), true);

            queryEntitySearch.GetEntityQueryExpression(ref queryWhere, objectParameters);

            if (queryWhere.IsNullOrEmpty())
            {
                queryWhere = "true";
            }

            // Selecting a constant before Count lets the database count matching rows without
            // materializing them. Unlike the paged query, this executes immediately and returns 0
            // when nothing matches.
            return (from entity in this.ObjectContext
                        .ESTOQUE_SUGESTAO_PRODUTO
                    .Where(queryWhere, objectParameters.ToArray())
                    select 1).Count();
        }

        /// <summary>
        /// Verifica a quantidade de itens existentes para a entidade de busca
        /// </summary>
        /// <param name="serializedEntitySearch">Entidade de busca</param>
        /// <returns>Quantidade de itens encontrados com as pesquisas passadas na entity de busca</returns>
        [Invoke(HasSideEffects = true)]
        [EstoqueSugestaoTransferenciaQueryCustomAuthorization]
        [EstoqueSugestaoTransferenciaQueryCustomAuthorizationAuto]
        public int GetEstoqueSugestaoTransferenciaCounting(string serializedEntitySearch)
        {            
            // Uses the same mapping type, table and "true" fallback as
            // GetPagedEstoqueSugestaoTransferencia. A count from the same serialized search
            // therefore matches the total number of rows the pages can cover.
            var objEntitySearch = (serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch));

            string queryWhere = string.Empty;

            List<ObjectParameter> objectParameters = new List<ObjectParameter>();

            var queryEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(objEntitySearch, typeof(EstoqueSugestaoTransferencia), true);

            queryEntitySearch.GetEntityQueryExpression(ref queryWhere, objectParameters);

            if (queryWhere.IsNullOrEmpty())
            {
                queryWhere = "true";
            }

            return (from entity in this.ObjectContext
                        .ESTOQUE_SUGESTAO_TRANSFERENCIA
                    .Where(queryWhere, objectParameters.ToArray())
                    select 1).Count();
        }
        
        #endregion EstoqueSugestaoTransferencia

        #region EstoqueSugestaoProduto
        /// <summary>
        /// Atualiza um item de banco de dados
        /// </summary>
        /// <param name="entity">Entidade a ser atualizada</param>
        [Update]
        [EstoqueSugestaoProdutoUpdateCustomAuthorizationAuto]
        [EstoqueSugestaoProdutoUpdateCustomAuthorization]
        public void UpdateEstoqueSugestaoProduto(EstoqueSugestaoProduto entity)
        {
            // The exact-name comparison skips the manual check only when this method is itself the
            // operation being executed. When it is reached under any other operation name, the
            // Update Auto attribute is evaluated here.
            if (!this.IsSecure)
            {
                if (
                    (this.AuthorizationContext == null)
                    || (this.ServiceContext == null)
                    || (this.ServiceContext.Operation == null)
                    || (this.ServiceContext.Operation.Name != "UpdateEstoqueSugestaoProduto")
                   )
                {
                    AuthorizationResult AutorizationResult = new EstoqueSugestaoProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (AutorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(AutorizationResult.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            
            // Registers the entity on the shared ObjectContext as an update, with no related
            // parent passed. Nothing is written until the domain service persists the whole change
            // set.
            entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Update, null);
        }
        
        /// <summary>
        /// Insere um item de banco de dados
        /// </summary>
        /// <param name="entity">Entidade a ser inserida</param>        
        [EstoqueSugestaoProdutoInsertCustomAuthorizationAuto]
        [Insert]
        [EstoqueSugestaoProdutoInsertCustomAuthorization]
        public void InsertEstoqueSugestaoProduto(EstoqueSugestaoProduto entity)
        {
            // Same guard as the update method, but only the operation name
            // "InsertEstoqueSugestaoProduto" skips it, and the Insert Auto attribute is used.
            if (!this.IsSecure)
            {
                if (
                    (this.AuthorizationContext == null)
                    || (this.ServiceContext == null)
                    || (this.ServiceContext.Operation == null)
                    || (this.ServiceContext.Operation.Name != "InsertEstoqueSugestaoProduto")
                   )
                {
                    AuthorizationResult AutorizationResult = new EstoqueSugestaoProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (AutorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(AutorizationResult.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            
            // Marks the entity for insertion on the shared ObjectContext. As with update, the row
            // is written only when the change set is saved.
            entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Insert, null);
        }        
                
        /// <summary>
        /// Remove um registro do banco de dados
        /// </summary>
        /// <param name="entity">Entidade a ser removida</param>
        [DeleteAttribute]
        [EstoqueSugestaoProdutoDeleteCustomAuthorizationAuto]
        [EstoqueSugestaoProdutoDeleteCustomAuthorization]
        public void DeleteEstoqueSugestaoProduto(EstoqueSugestaoProduto entity)
        {
            // Same guard pattern keyed to "DeleteEstoqueSugestaoProduto". The Delete Auto
            // attribute is instantiated from the class of that name.
            if (!this.IsSecure)
            {
                if (
                    (this.AuthorizationContext == null)
                    || (this.ServiceContext == null)
                    || (this.ServiceContext.Operation == null)
                    || (this.ServiceContext.Operation.Name != "DeleteEstoqueSugestaoProduto")
                )
                {
                    AuthorizationResult AutorizationResult = new EstoqueSugestaoProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (AutorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(AutorizationResult.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            
            // Marks the entity for deletion. Related EstoqueSugestaoTransferencia entries in the
            // same change set consult this deletion before applying their own changes.
            entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Delete, null);
        }

        
        #endregion EstoqueSugestaoProduto
		
		#region EstoqueSugestaoTransferencia

        /// <summary>
        /// Atualiza um item de banco de dados
        /// </summary>
        /// <param name="entity">Entidade a ser atualizada</param>
		[Update]
        [EstoqueSugestaoTransferenciaUpdateCustomAuthorizationAuto]
        [EstoqueSugestaoTransferenciaUpdateCustomAuthorization]
        public void UpdateEstoqueSugestaoTransferencia(EstoqueSugestaoTransferencia entity)
        {
            // Same guard pattern, keyed to "UpdateEstoqueSugestaoTransferencia" and using the
            // transfer Update Auto attribute.
            if (!this.IsSecure)
            {
                if (
                    (this.AuthorizationContext == null)
                    || (this.ServiceContext == null)
                    || (this.ServiceContext.Operation == null)
                    || (this.ServiceContext.Operation.Name != "UpdateEstoqueSugestaoTransferencia")
                   )
                {
                    AuthorizationResult AutorizationResult = new EstoqueSugestaoTransferenciaUpdateCustomAuthorizationAutoAttribute().Authorize(this);

                    if (AutorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(AutorizationResult.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            
            // The change is applied when the entity has no related EstoqueSugestaoProduto, when
            // there is no change set, or when that related product is not being deleted in the
            // current change set. If the product is being deleted in the same submission, this
            // update is left out entirely.
            if ((entity.EstoqueSugestaoProduto.IsNull())
                || (this.ChangeSet.IsNull())
                || (this.ChangeSet.GetChangeOperation(entity.EstoqueSugestaoProduto) != ChangeOperation.Delete))
            {
                // The related EstoqueSugestaoProduto is passed as the last argument, so
                // ApplyChanges receives the parent alongside the update.
                entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Update, entity.EstoqueSugestaoProduto);
            }
        }
        
        /// <summary>
        /// Insere um item de banco de dados
        /// </summary>
        /// <param name="entity">Entidade a ser inserida</param>
        [Insert]
        [EstoqueSugestaoTransferenciaInsertCustomAuthorizationAuto]
        [EstoqueSugestaoTransferenciaInsertCustomAuthorization]
        public void InsertEstoqueSugestaoTransferencia(EstoqueSugestaoTransferencia entity)
        {
            // Same guard pattern, keyed to "InsertEstoqueSugestaoTransferencia".
            if (!this.IsSecure)
            {
                if (
                    (this.AuthorizationContext == null)
                    || (this.ServiceContext == null)
                    || (this.ServiceContext.Operation == null)
                    || (this.ServiceContext.Operation.Name != "InsertEstoqueSugestaoTransferencia")
                   )
                {
                    AuthorizationResult AutorizationResult = new EstoqueSugestaoTransferenciaInsertCustomAuthorizationAutoAttribute().Authorize(this);

                    if (AutorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(AutorizationResult.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            
            // Same rule as update: a transfer record whose related product is being deleted in
            // this change set is not inserted, while a null product or null change set still lets
            // the insert through.
            if ((entity.EstoqueSugestaoProduto.IsNull())
                || (this.ChangeSet.IsNull())
                || (this.ChangeSet.GetChangeOperation(entity.EstoqueSugestaoProduto) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Insert, entity.EstoqueSugestaoProduto);
            }
        }
                
        /// <summary>
        /// Remove um registro do banco de dados
        /// </summary>
        /// <param name="entity">Entidade a ser removida</param>
        [Delete]
        [EstoqueSugestaoTransferenciaDeleteCustomAuthorizationAuto]
        [EstoqueSugestaoTransferenciaDeleteCustomAuthorization]
        public void DeleteEstoqueSugestaoTransferencia(EstoqueSugestaoTransferencia entity)
        {
            // Same guard pattern, keyed to "DeleteEstoqueSugestaoTransferencia".
            if (!this.IsSecure)
            {
                if (
                    (this.AuthorizationContext == null)
                    || (this.ServiceContext == null)
                    || (this.ServiceContext.Operation == null)
                    || (this.ServiceContext.Operation.Name != "DeleteEstoqueSugestaoTransferencia")
                )
                {
                    AuthorizationResult AutorizationResult = new EstoqueSugestaoTransferenciaDeleteCustomAuthorizationAutoAttribute().Authorize(this);

                    if (AutorizationResult != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(AutorizationResult.ErrorMessage);
                    }
                    else
                    {
                        this.IsSecure = true;
                    }
                }
            }
            
            // The delete is skipped when the related product is itself being deleted in this
            // change set. It is applied whenever the product is absent, there is no change set, or
            // the product has any other change operation.
            if ((entity.EstoqueSugestaoProduto.IsNull())
                || (this.ChangeSet.IsNull())
                || (this.ChangeSet.GetChangeOperation(entity.EstoqueSugestaoProduto) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(base.ObjectContext, null, ChangeOperation.Delete, entity.EstoqueSugestaoProduto);
            }
        }
        
        #endregion EstoqueSugestaoTransferencia
    }


    /// <summary>
    /// Implementa EstoqueSugestaoProdutoUpdateCustomAuthorization
    /// </summary>
    public class EstoqueSugestaoProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se tem autorização para a troca
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed for any principal and context. On operations carrying both
            // attributes, the outcome depends on the paired Auto attribute.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Implementa EstoqueSugestaoProdutoInsertCustomAuthorization
    /// </summary>
    public class EstoqueSugestaoProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se tem autorização para a troca
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Allows every insert request unconditionally. Only the paired Insert Auto attribute
            // can deny one.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Implementa EstoqueSugestaoProdutoDeleteCustomAuthorization
    /// </summary>
    public class EstoqueSugestaoProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se tem autorização para a troca
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Allows every delete request unconditionally, whatever principal or context is
            // supplied.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Implementa EstoqueSugestaoProdutoQueryCustomAuthorization
    /// </summary>
    public class EstoqueSugestaoProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica se tem autorização para a troca
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Allows every query request unconditionally. It is the non-Auto attribute on the
            // counting and paging operations for EstoqueSugestaoProduto.
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Implementa EstoqueSugestaoProdutoUpdateCustomAuthorizationAuto
    /// </summary>
    public class EstoqueSugestaoProdutoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize. When the attribute is evaluated through the normal IsAuthorized
        /// path, this field stays null and the service is looked up from the authorization context
        /// instead.
        /// </summary>
        private LorveRexEstoqueSugestaoProdutoDomainService _domainService;

        /// <summary>
        /// Autoriza a troca
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Resolution order is: the service stored by Authorize, then a service obtained from
            // the authorization context, then none.
            var domainService = this._domainService;
            if (domainService == null)
            {
                // The context lookup yields null both when the context is null and when the
                // returned service is not a LorveRexEstoqueSugestaoProdutoDomainService, because
                // of the "as" cast.
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LorveRexEstoqueSugestaoProdutoDomainService)) as LorveRexEstoqueSugestaoProdutoDomainService;
            }

            // The check is delegated with the Update type and the fully qualified
            // EstoqueSugestaoProduto name as the resource. The headers come from the resolved
            // service, or from ServiceHelper.GetHttpHeaders() when no service was found.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoProduto", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Autoriza a troca
        /// </summary>
        /// <param name="domainService">Service que chamou a autorização</param>
        public AuthorizationResult Authorize(LorveRexEstoqueSugestaoProdutoDomainService domainService = null)
        {
            // Stores the caller so that IsAuthorized, which receives a null principal and a null
            // context here, can still read that service's Headers.
            this._domainService = domainService;

            // With no argument, both the field and the context are null. In that case the decision
            // rests on the headers from ServiceHelper.GetHttpHeaders().
            return this.IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Implementa EstoqueSugestaoProdutoInsertCustomAuthorizationAuto
    /// </summary>
    public class EstoqueSugestaoProdutoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set only by Authorize. It remains null when the framework evaluates the attribute, which
        /// sends the lookup to the authorization context.
        /// </summary>
        private LorveRexEstoqueSugestaoProdutoDomainService _domainService;

        /// <summary>
        /// Autoriza a troca
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Same resolution order as the Update Auto attribute: stored service first, then the
            // context's service, then none.
            var domainService = this._domainService;
            if (domainService == null)
            {
                // A null context or a service of another type leaves domainService null, which
                // moves header reading to the HTTP fallback.
                domainService = (authorizationContext == null) ? null : authorizationContext.GetService(typeof(LorveRexEstoqueSugestaoProdutoDomainService)) as LorveRexEstoqueSugestaoProdutoDomainService;
            }

            // Identical to the Update Auto check except for the Insert authorization type, so
            // permissions are validated per operation against the same EstoqueSugestaoProduto
            // resource name.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9004.BO.LorveRexEstoqueSugestaoProduto.EstoqueSugestaoProduto", (domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers));
        }

        /// <summary>
        /// Autoriza a troca
        /// </summary>
        /// <param name="domainService">Service que chamou a autorização</param>
        public AuthorizationResult Authorize(LorveRexEstoqueSugestaoProdutoDomainService domainService = null)
        {
            // Stores the inserting service so that its Headers are used, since IsAuthorized is
            // then called with a null principal and a null context.
            this._domainService = domainService;

            // The result is returned unchanged. The calling insert method throws DomainException
            // unless it is Allowed.
            return this.IsAuthorized(null, null);
        }
    }
}
