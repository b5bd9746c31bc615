/*
 * Part of a domain service over the POS9531 Entity Framework context. It counts EstoqueProdutos
 * rows that match a serialized list of search criteria, and it handles insert, update and delete
 * for WEtlEstoqueProduto and EstoqueProdutos. The count turns the criteria into a parameterized
 * Entity SQL filter and has the database count the matching rows. Each change handler first runs
 * the same authorization guard and then passes the entity to ApplyChanges with the matching
 * ChangeOperation. Once any handler sets the shared IsSecure flag, later handlers on the same
 * instance skip the guard.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9531.EDM;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.EntityFramework;
using System.Data;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
    // Implements application logic using the POS9531 context.
    public partial class LjEtlEstoqueProdutosDomainService : LinqToEntitiesDomainService<Beltaro.POS9531.EDM.POS9531>, IDataServiceContext    {
        #region Métodos usados em repositórios
        /// <summary>
        /// Método customizado para inclusão de Count no LinqToEntitiesDomainService
        /// </summary>
        /// <param name="serializedEntitySearch">valores de pesquisa</param>
        /// <returns>count da entidade</returns>
        [Invoke(HasSideEffects = true)]
        [EstoqueProdutosQueryCustomAuthorization()]
        [EstoqueProdutosQueryCustomAuthorizationAuto()]
        public int GetEstoqueProdutosCounting(string serializedEntitySearch)
        {
            // A null or empty string gives an empty list, so no filter is built and every row is
            // counted.
            List<EntitySearch> entitySearch = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>
                    .StringToObject(serializedEntitySearch);

            // GetEntityQueryExpression fills filterEntity by ref, and it adds an ObjectParameter
            // to this list for each value the filter refers to.
            string filterEntity = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();

            // Maps the incoming criteria onto EstoqueProdutos fields before the filter text is
            // built.
            List<EntitySearch> arrFilters =
                EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(EstoqueProdutos), true);

            ObjectContextExtensions.GetEntityQueryExpression(arrFilters, ref filterEntity, parameters);

            // With no criteria the expression stays empty, and Where needs a predicate, so the
            // literal "true" matches every row.
            if (filterEntity.IsNullOrEmpty())
                filterEntity = "true";

            // The string is an Entity SQL predicate that the store evaluates, and its parameter
            // names must match those in the list.
            var query = base.ObjectContext.ESTOQUE_PRODUTOS.Where(filterEntity, parameters.ToArray());

            // Each row is paired with its FILIAIS reference before counting.
            var queryclr = query.Select(
                entity => new
                {
                    entity,
                    entityAl1 = entity.FILIAIS
                }
            );

            // Projecting to a constant and calling Count runs as a single count query without
            // loading entities; with empty criteria it returns the table's total row count.
            return queryclr

                    .Select(
                    c => 1
            ).Count();
        }
        #endregion



        #region WEtlEstoqueProduto
        [Update()]
        [WEtlEstoqueProdutoUpdateCustomAuthorization()]
        [WEtlEstoqueProdutoUpdateCustomAuthorizationAuto()]
        public void UpdateWEtlEstoqueProduto(WEtlEstoqueProduto entity)
        {
            // If an earlier handler on this instance already passed authorization, the check is
            // skipped.
            if (!IsSecure)
            {
                // The check runs only when the contexts are missing or a different operation is
                // executing. When UpdateWEtlEstoqueProduto itself is the current operation, the
                // check is skipped here.
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateWEtlEstoqueProduto"))
                {
                    // A refusal throws DomainException with the attribute's message before any
                    // change is applied.
                    AuthorizationResult result = new WEtlEstoqueProdutoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    { throw new DomainException(result.ErrorMessage); }
                    // Marks the instance as authorized, so nested or later handler calls do not
                    // repeat the check.
                    IsSecure = true;
                }
            }
            // Registers the entity on the shared ObjectContext as an update; nothing is saved in
            // this method.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }
        /// <summary>
        /// Same guard as the update handler, using the insert authorization attribute and operation
        /// name.
        /// </summary>
        [Insert()]
        [WEtlEstoqueProdutoInsertCustomAuthorization()]
        [WEtlEstoqueProdutoInsertCustomAuthorizationAuto()]
        public void InsertWEtlEstoqueProduto(WEtlEstoqueProduto entity)
        {
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertWEtlEstoqueProduto"))
                {
                    AuthorizationResult result = new WEtlEstoqueProdutoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    { throw new DomainException(result.ErrorMessage); }
                    IsSecure = true;
                }
            }
            // Registers the entity as an insert on the shared context.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }
        /// <summary>
        /// Same guard again, with the delete attribute and operation name.
        /// </summary>
        [Delete()]
        [WEtlEstoqueProdutoDeleteCustomAuthorization()]
        [WEtlEstoqueProdutoDeleteCustomAuthorizationAuto()]
        public void DeleteWEtlEstoqueProduto(WEtlEstoqueProduto entity)
        {
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteWEtlEstoqueProduto"))
                {
                    AuthorizationResult result = new WEtlEstoqueProdutoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    { throw new DomainException(result.ErrorMessage); }
                    IsSecure = true;
                }
            }
            // Registers the entity as a delete; removal happens when the context's changes are
            // saved elsewhere.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion


        #region EstoqueProdutos
        /// <summary>
        /// Mirrors the WEtlEstoqueProduto update handler for EstoqueProdutos.
        /// </summary>
        [Update()]
        [EstoqueProdutosUpdateCustomAuthorization()]
        [EstoqueProdutosUpdateCustomAuthorizationAuto()]
        public void UpdateEstoqueProdutos(EstoqueProdutos entity)
        {
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "UpdateEstoqueProdutos"))
                {
                    AuthorizationResult result = new EstoqueProdutosUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    { throw new DomainException(result.ErrorMessage); }
                    IsSecure = true;
                }
            }
            // Only after authorization passes or is skipped is the entity registered as an update.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }
        /// <summary>
        /// Insert handler for EstoqueProdutos with the same IsSecure guard.
        /// </summary>
        [Insert()]
        [EstoqueProdutosInsertCustomAuthorization()]
        [EstoqueProdutosInsertCustomAuthorizationAuto()]
        public void InsertEstoqueProdutos(EstoqueProdutos entity)
        {
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "InsertEstoqueProdutos"))
                {
                    AuthorizationResult result = new EstoqueProdutosInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    { throw new DomainException(result.ErrorMessage); }
                    IsSecure = true;
                }
            }
            // Registers the new EstoqueProdutos entity with Insert.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);
        }
        /// <summary>
        /// Delete handler for EstoqueProdutos. The guard compares the operation name
        /// "DeleteEstoqueProdutos", so renaming the method changes when the check runs.
        /// </summary>
        [Delete()]
        [EstoqueProdutosDeleteCustomAuthorization()]
        [EstoqueProdutosDeleteCustomAuthorizationAuto()]
        public void DeleteEstoqueProdutos(EstoqueProdutos entity)
        {
            if (!IsSecure)
            {
                if ((this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != "DeleteEstoqueProdutos"))
                {
                    AuthorizationResult result = new EstoqueProdutosDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (result != AuthorizationResult.Allowed)
                    { throw new DomainException(result.ErrorMessage); }
                    IsSecure = true;
                }
            }
            // Registers the entity with Delete on the shared ObjectContext.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);
        }
        #endregion
    }
}
