/*
 * Exposes write operations for three entity sets and a filtered row count for
 * LOJA_ENTRADAS_PRODUTO, through a RIA Services domain service over the Omni_Stage_ERP Entity
 * Framework context. Each Update, Insert and Delete method passes the entity sent by the client to
 * ApplyChanges, together with the shared ObjectContext and the matching ChangeOperation. Only the
 * EstoqueProdutos methods then call SaveCustomChanges. The framework selects these methods by
 * their Update, Insert and Delete attributes and runs the paired authorization attribute before
 * each one. Every authorization attribute declared below returns Allowed for any principal.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Beltaro.Omni.Stage.ERP.EDM;
    
    /// <summary>
    /// Implementa uma operação de acesso a uma base de dados.
    /// </summary>
    public partial class BeltaroOmniFIntEstoqueProdutosDomainService : LinqToEntitiesDomainService<Omni_Stage_ERP>, IDataServiceContext
    {
        
        #region Métodos do EstoqueProdutos
    
    
        /// <summary>
        /// Retorna a quantidade de dados filtrados.
        /// </summary>
        [InvokeAttribute(HasSideEffects=true)]
        public int GetLojaEntradasProdutoCounting(string serializedEntitySearch)
        {
            // A null or empty string gives an empty filter list and is never passed to the
            // deserializer; any other value must hold a serialized List<EntitySearch>.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : Beltaro.Tools.SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            // Filter field names are mapped onto the data keys of the LojaEntradasProduto type
            // before the clause is built, so the search fields must refer to that type even though
            // the count runs over LOJA_ENTRADAS_PRODUTO.
            List<EntitySearch> convertedSearchList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos.LojaEntradasProduto), true);
            // Writes an Entity SQL predicate into where, using "it" as the row alias, which is the
            // default alias ObjectQuery.Where resolves. The matching ObjectParameter values are
            // appended to parameters in the same call.
            convertedSearchList.GetEntityQueryExpression(ref where, parameters, "", "it", 0);
            // An empty predicate is not valid Entity SQL, so "true" is substituted and every row
            // is counted. For example, a null serializedEntitySearch gives an empty list, and if
            // that list produces no clause the result is the full table count.
            if (where.IsNullOrEmpty())
                where = "true";
            // The string predicate and the parameter array are sent together, so every parameter
            // named in where must be in parameters. Count runs as one query on the filtered set,
            // and the projection to the constant 1 selects no entity columns.
            return ObjectContext.LOJA_ENTRADAS_PRODUTO.Where(where, parameters.ToArray()).Select(entity => 1).Count();
        }
    
        /// <summary>
        /// Atualiza a entidade 'wEstoqueProdutosSet'
        /// </summary>
        /// <param name="entity">Entidade a ser atualizada.</param>
        [Update]
        [wEstoqueProdutosUpdateCustomAuthorization()]
        public void UpdatewEstoqueProdutos(wEstoqueProdutos entity)
        {
    			// Applies the client's entity to the shared ObjectContext as an update, passing
    			// null for the other arguments; no SaveCustomChanges call follows, unlike the
    			// EstoqueProdutos methods.
    			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
    
        /// <summary>
        /// Insere a entidade 'wEstoqueProdutosSet'
        /// </summary>
        /// <param name="entity">Entidade a ser inserida.</param>
        [Insert]
        [wEstoqueProdutosInsertCustomAuthorization()]
        public void InsertwEstoqueProdutos(wEstoqueProdutos entity)
        {
    			// Same pattern as the update, with ChangeOperation.Insert.
    			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
    
        /// <summary>
        /// Exclui a entidade 'wEstoqueProdutosSet', marca-a como excluída
        /// </summary>
        /// <param name="entity">Entidade a ser excluída.</param>
        [Delete]
        [wEstoqueProdutosDeleteCustomAuthorization()]
        public void DeletewEstoqueProdutos(wEstoqueProdutos entity)
        {
            // Same pattern, with ChangeOperation.Delete.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
    
        /// <summary>
        /// Atualiza a entidade 'EstoqueProdutosSet'
        /// </summary>
        /// <param name="entity">Entidade a ser atualizada.</param>
        [Update]
        [EstoqueProdutosUpdateCustomAuthorization()]
        public void UpdateEstoqueProdutos(EstoqueProdutos entity)
        {
    			// SaveCustomChanges runs only after ApplyChanges, so it sees the context with this
    			// update already applied; reversing the two calls would run it before the change
    			// is present.
    			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null); SaveCustomChanges();
        }
    
        /// <summary>
        /// Insere a entidade 'EstoqueProdutosSet'
        /// </summary>
        /// <param name="entity">Entidade a ser inserida.</param>
        [Insert]
        [EstoqueProdutosInsertCustomAuthorization()]
        public void InsertEstoqueProdutos(EstoqueProdutos entity)
        {
    			// Same order as the update: the insert is applied first, then SaveCustomChanges.
    			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null); SaveCustomChanges();
        }
    
        /// <summary>
        /// Exclui a entidade 'EstoqueProdutosSet', marca-a como excluída
        /// </summary>
        /// <param name="entity">Entidade a ser excluída.</param>
        [Delete]
        [EstoqueProdutosDeleteCustomAuthorization()]
        public void DeleteEstoqueProdutos(EstoqueProdutos entity)
        {
            // The delete is applied first and SaveCustomChanges runs afterwards in the same call.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null); SaveCustomChanges();
        }
        #endregion
    
        #region Métodos do LojaEntradasProduto
    
    
        /// <summary>
        /// Atualiza a entidade 'LojaEntradasProdutoSet'
        /// </summary>
        /// <param name="entity">Entidade a ser atualizada.</param>
        [Update]
        [LojaEntradasProdutoUpdateCustomAuthorization()]
        public void UpdateLojaEntradasProduto(LojaEntradasProduto entity)
        {
    			// LojaEntradasProduto writes follow the wEstoqueProdutos pattern: ApplyChanges
    			// only, with no SaveCustomChanges.
    			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
    
        /// <summary>
        /// Insere a entidade 'LojaEntradasProdutoSet'
        /// </summary>
        /// <param name="entity">Entidade a ser inserida.</param>
        [Insert]
        [LojaEntradasProdutoInsertCustomAuthorization()]
        public void InsertLojaEntradasProduto(LojaEntradasProduto entity)
        {
    			// Insert for LojaEntradasProduto, with no extra save step.
    			entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
    
        /// <summary>
        /// Exclui a entidade 'LojaEntradasProdutoSet', marca-a como excluída
        /// </summary>
        /// <param name="entity">Entidade a ser excluída.</param>
        [Delete]
        [LojaEntradasProdutoDeleteCustomAuthorization()]
        public void DeleteLojaEntradasProduto(LojaEntradasProduto entity)
        {
            // Delete for LojaEntradasProduto, with no extra save step.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
        #endregion
    }
    
    /// <summary>
    /// Checked before UpdateEstoqueProdutos runs. It never inspects the principal or the context,
    /// so every caller, anonymous ones included, is allowed.
    /// </summary>
    public class EstoqueProdutosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Checked before InsertEstoqueProdutos; it returns Allowed unconditionally.
    /// </summary>
    public class EstoqueProdutosInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Checked before DeleteEstoqueProdutos; it returns Allowed unconditionally.
    /// </summary>
    public class EstoqueProdutosDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for every principal and context.
    /// </summary>
    public class EstoqueProdutosQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Checked before UpdateLojaEntradasProduto; it allows every caller.
    /// </summary>
    public class LojaEntradasProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Checked before InsertLojaEntradasProduto; it allows every caller.
    /// </summary>
    public class LojaEntradasProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Checked before DeleteLojaEntradasProduto; it allows every caller.
    /// </summary>
    public class LojaEntradasProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for every principal and context.
    /// </summary>
    public class LojaEntradasProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Checked before UpdatewEstoqueProdutos; it allows every caller.
    /// </summary>
    public class wEstoqueProdutosUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Checked before InsertwEstoqueProdutos; it allows every caller.
    /// </summary>
    public class wEstoqueProdutosInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    
    /// <summary>
    /// Checked before DeletewEstoqueProdutos; it allows every caller.
    /// </summary>
    public class wEstoqueProdutosDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Returns Allowed for every principal and context.
    /// </summary>
    public class wEstoqueProdutosQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
