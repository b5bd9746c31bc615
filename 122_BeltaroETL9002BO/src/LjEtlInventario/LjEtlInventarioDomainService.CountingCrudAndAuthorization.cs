/*
 * Provides count operations and insert, update and delete operations for Inventario and its four
 * child entity kinds, inside a RIA Services domain service over the POS9522 Entity Framework
 * context. Each count method deserializes a filter list, turns it into an Entity SQL predicate
 * with ObjectParameters, and counts the matching rows in the database. The Inventario count also
 * keeps only rows whose VALIDO_E_FINALIZADO flag is set. The change methods pass each entity to
 * ApplyChanges with its ChangeOperation, and the child methods pass their parent Inventario and
 * are skipped when that parent is being deleted in the same change set. The authorization
 * attribute classes at the end return Allowed for every principal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using Beltaro.Data;
using SolsaDex.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlInventario
{
    public partial class LjEtlInventarioDomainService : LinqToEntitiesDomainService<Beltaro.POS9522.EDM.POS9522>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Counts INVENTARIO rows that match the client's serialized filters and are flagged
        /// VALIDO_E_FINALIZADO. Marking the invoke as having side effects makes RIA Services send
        /// it as a POST rather than a cacheable GET, even though it only reads.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetInventarioCounting(string serializedEntitySearch)
        {
            // A null or empty string yields an empty filter list instead of reaching the
            // deserializer, so "no filter" is a valid request that counts every qualifying row.
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQueryExpression = string.Empty;
            var objectParameterList = new List<ObjectParameter>();

            // Field references are rewritten against the Inventario type before the predicate is
            // built. From here on only the rewritten list is used, not entitySearch.
            List<EntitySearch> entitySearchReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Inventario));

            // Fills entityQueryExpression by reference and appends one ObjectParameter per bound
            // value to objectParameterList. "it" is the default alias Entity SQL builder methods
            // give the current row, so predicates written as it.Field resolve against INVENTARIO.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplace, ref entityQueryExpression, objectParameterList, "", "it");

            // With no filters the builder leaves the expression empty. A string Where needs a
            // predicate, so the literal "true" stands in and matches every row.
            if (entityQueryExpression.IsNullOrEmpty())
            {
                entityQueryExpression = "true";
            }

            // This is the ObjectQuery builder overload that takes an Entity SQL string; the
            // parameter array supplies the values referenced by name in the predicate.
            IQueryable<INVENTARIO> cache = ObjectContext.INVENTARIO.Where(entityQueryExpression, objectParameterList.ToArray());
            // The LINQ condition is composed onto the same query, so both restrictions go to the
            // database as one statement. For example, an empty filter string becomes "true" here
            // and the count covers only the finalized rows.
            cache = cache.Where(entity => entity.VALIDO_E_FINALIZADO);

            // Builds, by hand, the lambda entity => 1 over INVENTARIO so the query projects a
            // constant instead of whole entities before counting.
            ParameterExpression liParameterExpression = Expression.Parameter(typeof(INVENTARIO), "entity");
            // Count runs on the server and returns the number of projected rows, which equals the
            // number of matching INVENTARIO rows; nothing is materialized in memory.
            int resultCount = cache.Select(Expression.Lambda<Func<INVENTARIO, int>>(Expression.Constant(1, typeof(int)), liParameterExpression)).Count();

            return resultCount;
        }

        /// <summary>
        /// Same filter-to-count pipeline as GetInventarioCounting, applied to INVENTARIO_PRODUTO
        /// with field names mapped through Etl01InventarioProduto. There is no VALIDO_E_FINALIZADO
        /// restriction here, so every row passing the filters is counted.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetEtl01InventarioProdutoCounting(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQueryExpression = string.Empty;
            var objectParameterList = new List<ObjectParameter>();

            List<EntitySearch> entitySearchReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Etl01InventarioProduto));

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplace, ref entityQueryExpression, objectParameterList, "", "it");

            // An empty filter list becomes "true", so the count covers the whole
            // INVENTARIO_PRODUTO set.
            if (entityQueryExpression.IsNullOrEmpty())
            {
                entityQueryExpression = "true";
            }

            var cache = ObjectContext.INVENTARIO_PRODUTO.Where(entityQueryExpression, objectParameterList.ToArray());
            ParameterExpression liParameterExpression = Expression.Parameter(typeof(INVENTARIO_PRODUTO), "entity");
            // Projecting the constant 1 keeps the counted query to a single scalar column per row
            // before Count runs in the database.
            int resultCount = cache.Select(Expression.Lambda<Func<INVENTARIO_PRODUTO, int>>(Expression.Constant(1, typeof(int)), liParameterExpression)).Count();
            return resultCount;
        }

        /// <summary>
        /// Counts INVENTARIO_SETOR rows matching the filters, with field names mapped through
        /// Etl02InventarioSetor. It uses the same steps and the same "true" fallback as the other
        /// count methods.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetEtl02InventarioSetorCounting(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQueryExpression = string.Empty;
            var objectParameterList = new List<ObjectParameter>();

            List<EntitySearch> entitySearchReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Etl02InventarioSetor));

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplace, ref entityQueryExpression, objectParameterList, "", "it");

            if (entityQueryExpression.IsNullOrEmpty())
            {
                entityQueryExpression = "true";
            }

            var cache = ObjectContext.INVENTARIO_SETOR.Where(entityQueryExpression, objectParameterList.ToArray());
            ParameterExpression liParameterExpression = Expression.Parameter(typeof(INVENTARIO_SETOR), "entity");
            int resultCount = cache.Select(Expression.Lambda<Func<INVENTARIO_SETOR, int>>(Expression.Constant(1, typeof(int)), liParameterExpression)).Count();
            return resultCount;
        }

        /// <summary>
        /// Counts INVENTARIO_AJUSTE rows matching the filters, with field names mapped through
        /// Etl03InventarioAjuste and no extra row restriction.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetEtl03InventarioAjusteCounting(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQueryExpression = string.Empty;
            var objectParameterList = new List<ObjectParameter>();

            List<EntitySearch> entitySearchReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Etl03InventarioAjuste));

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplace, ref entityQueryExpression, objectParameterList, "", "it");

            if (entityQueryExpression.IsNullOrEmpty())
            {
                entityQueryExpression = "true";
            }

            var cache = ObjectContext.INVENTARIO_AJUSTE.Where(entityQueryExpression, objectParameterList.ToArray());
            ParameterExpression liParameterExpression = Expression.Parameter(typeof(INVENTARIO_AJUSTE), "entity");
            int resultCount = cache.Select(Expression.Lambda<Func<INVENTARIO_AJUSTE, int>>(Expression.Constant(1, typeof(int)), liParameterExpression)).Count();
            return resultCount;
        }

        /// <summary>
        /// Counts INVENTARIO_SALDO_ESTOQUE rows matching the filters, with field names mapped
        /// through Etl04InventarioSaldoEstoque.
        /// </summary>
        [Invoke(HasSideEffects = true)]
        public int GetEtl04InventarioSaldoEstoqueCounting(string serializedEntitySearch)
        {
            var entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            var entityQueryExpression = string.Empty;
            var objectParameterList = new List<ObjectParameter>();

            List<EntitySearch> entitySearchReplace = EntitySearch.ReplaceFieldToFilterDataKey(entitySearch, typeof(Etl04InventarioSaldoEstoque));

            ObjectContextExtensions.GetEntityQueryExpression(entitySearchReplace, ref entityQueryExpression, objectParameterList, "", "it");

            if (entityQueryExpression.IsNullOrEmpty())
            {
                entityQueryExpression = "true";
            }

            var cache = ObjectContext.INVENTARIO_SALDO_ESTOQUE.Where(entityQueryExpression, objectParameterList.ToArray());
            ParameterExpression liParameterExpression = Expression.Parameter(typeof(INVENTARIO_SALDO_ESTOQUE), "entity");
            int resultCount = cache.Select(Expression.Lambda<Func<INVENTARIO_SALDO_ESTOQUE, int>>(Expression.Constant(1, typeof(int)), liParameterExpression)).Count();
            return resultCount;
        }

        #region Inventario

        /// <summary>
        /// Inventario is the root of this group, so its change methods pass null as the parent
        /// argument to ApplyChanges and apply without any change-set check.
        /// </summary>
        [Update]
        [InventarioUpdateCustomAuthorization]
        public void UpdateInventario(Inventario entity)
        {
            // The custom authorization attribute above is evaluated by the framework before this
            // body runs.
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, null);
        }

        [Insert]
        [InventarioInsertCustomAuthorization]
        public void InsertInventario(Inventario entity)
        {
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, null);
        }

        /// <summary>
        /// A deleted Inventario is applied unconditionally. Its child entities check for this case
        /// and skip their own operations when they arrive in the same change set.
        /// </summary>
        [Delete]
        [InventarioDeleteCustomAuthorization]
        public void DeleteInventario(Inventario entity)
        {
            entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, null);
        }

        /// <summary>
        /// Case-sensitive exact match on EntityName, so "inventario" or a name with spaces around
        /// it does not match.
        /// </summary>
        private static bool IsInventario(EntitySearch e)
        {
            return e.EntityName == "Inventario";
        }

        /// <summary>
        /// Matches a Field expression whose value is either the literal FiltroRep or the full
        /// composite-key string expression. Value must not be null, since ToString is called on it
        /// directly.
        /// </summary>
        private static bool IsFiltroRep(EntitySearchExpression e)
        {
            return e.Name == "Field" && (e.Value.ToString() == "FiltroRep" || e.Value.ToString() == "'CODIGO_INVENTARIO=' + INVENTARIO.CODIGO_INVENTARIO + '{#}FILIAL=' + INVENTARIO.FILIAL");
        }

        /// <summary>
        /// Matches a Field expression whose value is either the literal TabelaRep or the quoted
        /// table name 'INVENTARIO'. Like IsFiltroRep, it calls ToString on Value and compares
        /// exactly.
        /// </summary>
        private static bool IsTabelaRep(EntitySearchExpression e)
        {
            return e.Name == "Field" && (e.Value.ToString() == "TabelaRep" || e.Value.ToString() == "'INVENTARIO'");
        }

        #endregion

        #region Etl01InventarioProdutoCustomAuthorization

        /// <summary>
        /// A child change is applied only when it has no parent, when no change set is available,
        /// or when the parent is not being deleted in this same submit. If the parent Inventario is
        /// marked Delete, this update is dropped and not applied on its own.
        /// </summary>
        [Update]
        [Etl01InventarioProdutoUpdateCustomAuthorization]
        public void UpdateEtl01InventarioProduto(Etl01InventarioProduto entity)
        {
            // The || chain short-circuits, so GetChangeOperation is only reached when both
            // entity.Inventario and ChangeSet are non-null.
            if (entity.Inventario.IsNull() || ChangeSet.IsNull() ||
                 ChangeSet.GetChangeOperation(entity.Inventario) != ChangeOperation.Delete)
            {
                // The parent Inventario is passed as the last argument so the child is applied in
                // relation to it.
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.Inventario);
            }
        }

        /// <summary>
        /// Insertions follow the same rule. A product line added in the same submit that deletes
        /// its Inventario is not applied.
        /// </summary>
        [Insert]
        [Etl01InventarioProdutoInsertCustomAuthorization]
        public void InsertEtl01InventarioProduto(Etl01InventarioProduto entity)
        {
            if (entity.Inventario.IsNull() || ChangeSet.IsNull() ||
                ChangeSet.GetChangeOperation(entity.Inventario) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.Inventario);
            }
        }

        /// <summary>
        /// When the parent is being deleted too, this explicit child delete is skipped, so the
        /// child is not removed separately here.
        /// </summary>
        [Delete]
        [Etl01InventarioProdutoDeleteCustomAuthorization]
        public void DeleteEtl01InventarioProduto(Etl01InventarioProduto entity)
        {
            if (entity.Inventario.IsNull() || ChangeSet.IsNull() ||
                ChangeSet.GetChangeOperation(entity.Inventario) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.Inventario);
            }
        }
        #endregion

        #region Etl02InventarioSetorCustomAuthorization

        /// <summary>
        /// Etl02InventarioSetor follows the same parent-deletion guard as Etl01InventarioProduto
        /// for update, insert and delete.
        /// </summary>
        [Update]
        [Etl02InventarioSetorUpdateCustomAuthorization]
        public void UpdateEtl02InventarioSetor(Etl02InventarioSetor entity)
        {
            if (entity.Inventario.IsNull() || ChangeSet.IsNull() ||
                ChangeSet.GetChangeOperation(entity.Inventario) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.Inventario);
            }
        }

        [Insert]
        [Etl02InventarioSetorInsertCustomAuthorization]
        public void InsertEtl02InventarioSetor(Etl02InventarioSetor entity)
        {
            if (entity.Inventario.IsNull() || ChangeSet.IsNull() ||
                ChangeSet.GetChangeOperation(entity.Inventario) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.Inventario);
            }
        }

        [Delete]
        [Etl02InventarioSetorDeleteCustomAuthorization]
        public void DeleteEtl02InventarioSetor(Etl02InventarioSetor entity)
        {
            // For example, if a submit deletes both an Inventario and one of its setor rows,
            // GetChangeOperation returns Delete for the parent and the condition is false, so
            // ApplyChanges is not called for the setor.
            if (entity.Inventario.IsNull() || ChangeSet.IsNull() ||
                ChangeSet.GetChangeOperation(entity.Inventario) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.Inventario);
            }
        }
        #endregion

        #region Etl03InventarioAjusteCustomAuthorization

        /// <summary>
        /// Etl03InventarioAjuste applies the same guard, passing its Inventario as the parent to
        /// ApplyChanges.
        /// </summary>
        [Update]
        [Etl03InventarioAjusteUpdateCustomAuthorization]
        public void UpdateEtl03InventarioAjuste(Etl03InventarioAjuste entity)
        {
            if (entity.Inventario.IsNull() || ChangeSet.IsNull() ||
                ChangeSet.GetChangeOperation(entity.Inventario) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.Inventario);
            }
        }

        [Insert]
        [Etl03InventarioAjusteInsertCustomAuthorization]
        public void InsertEtl03InventarioAjuste(Etl03InventarioAjuste entity)
        {
            if (entity.Inventario.IsNull() || ChangeSet.IsNull() ||
                ChangeSet.GetChangeOperation(entity.Inventario) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.Inventario);
            }
        }

        [Delete]
        [Etl03InventarioAjusteDeleteCustomAuthorization]
        public void DeleteEtl03InventarioAjuste(Etl03InventarioAjuste entity)
        {
            if (entity.Inventario.IsNull() || ChangeSet.IsNull() ||
                ChangeSet.GetChangeOperation(entity.Inventario) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.Inventario);
            }
        }
        #endregion

        #region Etl04InventarioSaldoEstoqueCustomAuthorization

        /// <summary>
        /// Etl04InventarioSaldoEstoque applies the same guard for all three operations.
        /// </summary>
        [Update]
        [Etl04InventarioSaldoEstoqueUpdateCustomAuthorization]
        public void UpdateEtl04InventarioSaldoEstoque(Etl04InventarioSaldoEstoque entity)
        {
            if (entity.Inventario.IsNull() || ChangeSet.IsNull() ||
                ChangeSet.GetChangeOperation(entity.Inventario) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Update, entity.Inventario);
            }
        }

        [Insert]
        [Etl04InventarioSaldoEstoqueInsertCustomAuthorization]
        public void InsertEtl04InventarioSaldoEstoque(Etl04InventarioSaldoEstoque entity)
        {
            if (entity.Inventario.IsNull() || ChangeSet.IsNull() ||
                ChangeSet.GetChangeOperation(entity.Inventario) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Insert, entity.Inventario);
            }
        }

        [Delete]
        [Etl04InventarioSaldoEstoqueDeleteCustomAuthorization]
        public void DeleteEtl04InventarioSaldoEstoque(Etl04InventarioSaldoEstoque entity)
        {
            if (entity.Inventario.IsNull() || ChangeSet.IsNull() ||
                ChangeSet.GetChangeOperation(entity.Inventario) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(ObjectContext, null, ChangeOperation.Delete, entity.Inventario);
            }
        }
        #endregion
    }

    #region Etl01InventarioProdutoCustomAuthorization
    /// <summary>
    /// Every attribute class below overrides IsAuthorized to return Allowed, whatever the principal
    /// or the operation context, so any caller that reaches the operation is permitted.
    /// </summary>
    public class Etl01InventarioProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class Etl01InventarioProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class Etl01InventarioProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// The query variant returns Allowed in the same way as the update, insert and delete variants.
    /// </summary>
    public class Etl01InventarioProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Etl02InventarioSetorCustomAuthorization
    /// <summary>
    /// Etl02InventarioSetor attributes likewise ignore both arguments and always return Allowed.
    /// </summary>
    public class Etl02InventarioSetorUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class Etl02InventarioSetorInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class Etl02InventarioSetorDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class Etl02InventarioSetorQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Etl03InventarioAjusteCustomAuthorization
    /// <summary>
    /// Etl03InventarioAjuste attributes likewise always return Allowed.
    /// </summary>
    public class Etl03InventarioAjusteUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class Etl03InventarioAjusteInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class Etl03InventarioAjusteDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class Etl03InventarioAjusteQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region Etl04InventarioSaldoEstoqueCustomAuthorization
    /// <summary>
    /// Etl04InventarioSaldoEstoque update authorization always returns Allowed.
    /// </summary>
    public class Etl04InventarioSaldoEstoqueUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Etl04InventarioSaldoEstoque insert authorization always returns Allowed.
    /// </summary>
    public class Etl04InventarioSaldoEstoqueInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion
}
