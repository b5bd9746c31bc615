/*
 * Exposes inventory-product data through a LinqToEntitiesDomainService: one invoke operation
 * counts W_ETL_ESTOQUE_PRODUTO rows that match a serialized filter. Update, insert and delete
 * operations for EstoqueProdutos and WEtlEstoqueProduto each pass the entity to ApplyChanges on
 * the shared ObjectContext. Before applying a change, each write method re-runs its entity's Auto
 * authorization attribute unless one of two things holds: the service is already flagged IsSecure,
 * or the framework is dispatching that very operation. A pass sets IsSecure for the rest of this
 * service instance's life. Three static predicates test EntitySearch items and expressions by
 * exact string equality.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos
{
    // Implementa a lógica do aplicativo usando o contexto de entidade 'Beltaro.POS9508.EDM.POS9508'.
    public partial class LorveRexEstoqueProdutosDomainService : LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, IDataServiceContext
    {
        #region Métodos de Invoke

        /// <summary>
        /// Método para processamento na contagem de Estoque Produtos - Etl Processmento.
        /// </summary>
        /// <param name="serializedEntitySearch">Entidade de pesquisa</param>
        /// <returns>Quantidade de registros processados.</returns>
        [InvokeAttribute(HasSideEffects = true)]
        [WEtlEstoqueProdutoQueryCustomAuthorization()]
        [WEtlEstoqueProdutoQueryCustomAuthorizationAuto]
        public Int32 GetWEtlEstoqueProdutoCounting(string serializedEntitySearch)
        {
            // A null or empty string yields an empty filter list, which later turns into the
            // always-true predicate, so the count then covers the whole table.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQuery = string.Empty;
            List<ObjectParameter> qryParameter = new List<ObjectParameter>();
            // The deserialized filters go through ReplaceFieldToFilterDataKey for the
            // WEtlEstoqueProduto type, and only the returned list feeds the query text.
            List<EntitySearch> loEntitySearch = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(WEtlEstoqueProduto), true);

            // Fills entityQuery with an Entity SQL predicate and adds ObjectParameter values to
            // qryParameter; the two are used together, since parameter names in the text must
            // resolve to entries in that list.
            ObjectContextExtensions.GetEntityQueryExpression(loEntitySearch, ref entityQuery, qryParameter);

            // With no filter text the predicate becomes the literal true, which keeps every row.
            if (entityQuery.IsNullOrEmpty())
                entityQuery = "true";

            // The predicate is Entity SQL applied to the W_ETL_ESTOQUE_PRODUTO set, so filter
            // field names must match that entity's properties.
            ObjectQuery<Beltaro.POS9508.EDM.W_ETL_ESTOQUE_PRODUTO> laQuery = this.ObjectContext.W_ETL_ESTOQUE_PRODUTO.Where(entityQuery, qryParameter.ToArray());
            ParameterExpression loParameter = Expression.Parameter(typeof(Beltaro.POS9508.EDM.W_ETL_ESTOQUE_PRODUTO), "entity");

            // Each row is projected to the constant 1 through a hand-built lambda (entity => 1),
            // and the sequence is counted; three matching rows give 1, 1, 1 and a result of 3.
            // Count on the ObjectQuery runs in the store, so no entities are materialized.
            return laQuery.Select(Expression.Lambda<Func<Beltaro.POS9508.EDM.W_ETL_ESTOQUE_PRODUTO, Int32>>(Expression.Constant(1), loParameter)).Count();
        }

      
        #endregion

        #region EstoqueProdutos

        [Update()]
        [EstoqueProdutosUpdateCustomAuthorization()]
        [EstoqueProdutosUpdateCustomAuthorizationAuto()]
        public void UpdateEstoqueProdutos(EstoqueProdutos entity)
        {       
            // Skips the manual check when IsSecure is already true, or when the framework is
            // running this exact operation with live authorization and service contexts, so its
            // declared attributes are applied by the pipeline. For example, a call to
            // UpdateEstoqueProdutos made while handling InsertEstoqueProdutos sees Operation.Name
            // "InsertEstoqueProdutos", so the check runs unless an earlier pass set IsSecure.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateEstoqueProdutos"))
            {
                EstoqueProdutosUpdateCustomAuthorizationAutoAttribute lo = new EstoqueProdutosUpdateCustomAuthorizationAutoAttribute();
                // Passing this service lets the attribute read this.Headers instead of fetching
                // request headers itself.
                AuthorizationResult loAuthorization = lo.Authorize(this);

                // A denial throws with the attribute's message and nothing is applied. An allow
                // sets IsSecure, so later write calls on this same instance skip authorization,
                // whatever entity or operation they target.
                if (loAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(loAuthorization.ErrorMessage);
                else
                    this.IsSecure = true;
            }
            // Only the Auto attribute is evaluated above; the plain
            // EstoqueProdutosUpdateCustomAuthorization attribute is not called here.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }


        /// <summary>
        /// Same gate as UpdateEstoqueProdutos, but it evaluates the Insert Auto attribute and
        /// compares against the name "InsertEstoqueProdutos".
        /// </summary>
        [Insert()]
        [EstoqueProdutosInsertCustomAuthorization()]
        [EstoqueProdutosInsertCustomAuthorizationAuto()]
        public void InsertEstoqueProdutos(EstoqueProdutos entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertEstoqueProdutos"))
            {
                EstoqueProdutosInsertCustomAuthorizationAutoAttribute lo = new EstoqueProdutosInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult loAuthorization = lo.Authorize(this);

                if (loAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(loAuthorization.ErrorMessage);
                else
                    this.IsSecure = true;
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }


        [Delete()]
        [EstoqueProdutosDeleteCustomAuthorization()]
        [EstoqueProdutosDeleteCustomAuthorizationAuto()]
        public void DeleteEstoqueProdutos(EstoqueProdutos entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteEstoqueProdutos"))
            {
                EstoqueProdutosDeleteCustomAuthorizationAutoAttribute lo = new EstoqueProdutosDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult loAuthorization = lo.Authorize(this);

                if (loAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(loAuthorization.ErrorMessage);
                else
                    this.IsSecure = true;
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        #endregion

        #region WEtlEstoqueProduto

        /// <summary>
        /// The gate uses the WEtlEstoqueProduto Update Auto attribute, yet it shares IsSecure with
        /// the EstoqueProdutos methods, so a pass for either entity type lets the other skip its
        /// check on this instance.
        /// </summary>
        [Update()]
        [WEtlEstoqueProdutoUpdateCustomAuthorization()]
        [WEtlEstoqueProdutoUpdateCustomAuthorizationAuto()]
        public void UpdateWEtlEstoqueProduto(WEtlEstoqueProduto entity)
        {       
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateWEtlEstoqueProduto"))
            {
                WEtlEstoqueProdutoUpdateCustomAuthorizationAutoAttribute lo = new WEtlEstoqueProdutoUpdateCustomAuthorizationAutoAttribute();
                AuthorizationResult loAuthorization = lo.Authorize(this);

                if (loAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(loAuthorization.ErrorMessage);
                else
                    this.IsSecure = true;
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }


        [Insert()]
        [WEtlEstoqueProdutoInsertCustomAuthorization()]
        [WEtlEstoqueProdutoInsertCustomAuthorizationAuto()]
        public void InsertWEtlEstoqueProduto(WEtlEstoqueProduto entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertWEtlEstoqueProduto"))
            {
                WEtlEstoqueProdutoInsertCustomAuthorizationAutoAttribute lo = new WEtlEstoqueProdutoInsertCustomAuthorizationAutoAttribute();
                AuthorizationResult loAuthorization = lo.Authorize(this);

                if (loAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(loAuthorization.ErrorMessage);
                else
                    this.IsSecure = true;
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }


        [Delete()]
        [WEtlEstoqueProdutoDeleteCustomAuthorization()]
        [WEtlEstoqueProdutoDeleteCustomAuthorizationAuto()]
        public void DeleteWEtlEstoqueProduto(WEtlEstoqueProduto entity)
        {
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteWEtlEstoqueProduto"))
            {
                WEtlEstoqueProdutoDeleteCustomAuthorizationAutoAttribute lo = new WEtlEstoqueProdutoDeleteCustomAuthorizationAutoAttribute();
                AuthorizationResult loAuthorization = lo.Authorize(this);

                if (loAuthorization != AuthorizationResult.Allowed)
                    throw new DomainException(loAuthorization.ErrorMessage);
                else
                    this.IsSecure = true;
            }
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// Exact, case-sensitive match on EntityName; a null EntityName returns false.
        /// </summary>
        private static Boolean IsWEtlEstoqueProdutoSearch(EntitySearch e)
        {
            return e.EntityName == "WEtlEstoqueProduto";
        }

        /// <summary>
        /// Verifica se o Field é FiltroRep ou 'COR_PRODUTO=' + W_ETL_ESTOQUE_PRODUTO.COR_PRODUTO + '&#123;#&#125;FILIAL=' + W_ETL_ESTOQUE_PRODUTO.FILIAL + '&#123;#&#125;PRODUTO=' + W_ETL_ESTOQUE_PRODUTO.PRODUTO
        /// </summary>
        /// <param name="e">Campo relacionado a comparação.</param>
        private static Boolean IsFiltroRepField(EntitySearchExpression e)
        {
            // Value must be non-null, since ToString is called on it. The long literal is compared
            // verbatim, including quotes, spaces and the {#} separators, so any difference in
            // spacing is a non-match.
            return e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'COR_PRODUTO=' + W_ETL_ESTOQUE_PRODUTO.COR_PRODUTO + '{#}FILIAL=' + W_ETL_ESTOQUE_PRODUTO.FILIAL + '{#}PRODUTO=' + W_ETL_ESTOQUE_PRODUTO.PRODUTO");
        }

        /// <summary>
        /// Verifica se o Field é TabelaRep ou 'ESTOQUE_PRODUTOS'
        /// </summary>
        /// <param name="e">Campo relacionado a comparação.</param>
        private static Boolean IsTabelaRepField(EntitySearchExpression e)
        {
            // Accepts either the word TabelaRep or 'ESTOQUE_PRODUTOS' with its single quotes; an
            // unquoted ESTOQUE_PRODUTOS does not match.
            return e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'ESTOQUE_PRODUTOS'");
        }

        #endregion
    }
}
