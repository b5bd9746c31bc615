/*
 * Exposes query operations that turn a serialized list of search filters into an Entity Framework
 * query over COMPRAS_STATUS rows, projected into ComprasStatus objects. Each Json method delegates
 * to its counterpart with the same argument. The counterparts run a manual authorization check
 * when they are not themselves the current service operation, then deserialize the filters, build
 * an Entity SQL where clause with parameters, and return a deferred query. The IsSecure flag is
 * shared state: once set, later calls on the same service instance skip the manual check.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.POS9503.EDM;
    using Beltaro.Tools;
    using Trace = System.Diagnostics.Trace;

    public partial class LjEtlLojaComprasDomainService
    {
        [Query(HasSideEffects = false)]
        [ComprasStatusQueryCustomAuthorization]
        [ComprasStatusQueryCustomAuthorizationAuto]
        public IQueryable<ComprasStatus> GetJsonComprasStatusByEntitySearch(string serializedEntitySearch)
        {
            // Passes the string through unchanged, so both operations return the same query for
            // the same input.
            return GetComprasStatusByEntitySearch(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [ComprasStatusQueryCustomAuthorization]
        [ComprasStatusQueryCustomAuthorizationAuto]
        public IQueryable<ComprasStatus> GetComprasStatusByEntitySearch(string serializedEntitySearch)
        {
            // Runs the manual check unless IsSecure is already set and the current operation is
            // one of the two names listed. Wrapping the name in commas stops partial matches:
            // "GetJsonComprasStatusByEntitySearch" becomes ",GetJsonComprasStatusByEntitySearch,"
            // and is found, but "GetComprasStatus" becomes ",GetComprasStatus," and is not.
            if (IsSecure == false &&
                (AuthorizationContext == null || 
                ServiceContext == null || 
                ServiceContext.Operation == null ||
                ",GetComprasStatusByEntitySearch,GetJsonComprasStatusByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",") == false))
            {
                // Calls the authorization attribute directly, because in this path the current
                // operation may not carry it.
                var auth = new ComprasStatusQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (auth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(auth.ErrorMessage);
                }

                // Marks the instance as checked, so nested or repeated calls on this instance do
                // not authorize again.
                IsSecure = true;
            }

            // A null or empty string gives an empty filter list, which leads to an empty where
            // clause below.
            List<EntitySearch> filters = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> customParameters = new List<ObjectParameter>();
            // The where clause is built from this replaced list, not from the raw deserialized
            // filters.
            List<EntitySearch> entitySearchesReplaced =
                EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof (ComprasStatus), true);
            // Fills whereClause by reference and appends the matching ObjectParameter values to
            // customParameters.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchesReplaced, ref whereClause, customParameters);

            if (whereClause.IsNullOrEmpty())
            {
                // Entity SQL needs a predicate, so an empty clause becomes "true", which matches
                // every row before the fixed filter below.
                whereClause = "true";
            }

            // Whatever the caller's filters are, rows are further restricted to those with
            // ENVIA_FORNECEDOR set. Nothing runs against the database here; the query executes
            // only when enumerated.
            var query = this.ObjectContext.COMPRAS_STATUS.Where(whereClause, customParameters.ToArray()).Where(entity0 => entity0.ENVIA_FORNECEDOR).Select(entity0 => new ComprasStatus {
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                DescStatusCompra = entity0.DESC_STATUS_COMPRA, 
                EnviaFornecedor = entity0.ENVIA_FORNECEDOR, 
                StatusAprovacao = entity0.STATUS_APROVACAO, 
                StatusCompra = entity0.STATUS_COMPRA, 
                VerificarVerba = entity0.VERIFICAR_VERBA
            });

            return query;
        }

        [Query(HasSideEffects = false)]
        [ComprasStatusQueryCustomAuthorization]
        [ComprasStatusQueryCustomAuthorizationAuto]
        public IQueryable<ComprasStatus> GetJsonComprasStatusByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Passes the string through unchanged to the NoAssociations variant.
            return GetComprasStatusByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [Query(HasSideEffects = true)]
        [ComprasStatusQueryCustomAuthorization]
        [ComprasStatusQueryCustomAuthorizationAuto]
        public IQueryable<ComprasStatus> GetComprasStatusByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Same check as in GetComprasStatusByEntitySearch, but against this variant's own pair
            // of operation names. The rest of the body matches that method line for line, so a
            // change to the filtering or projection must be made in both.
            if (IsSecure == false &&
                (AuthorizationContext == null || 
                ServiceContext == null || 
                ServiceContext.Operation == null ||
                ",GetComprasStatusByEntitySearchNoAssociations,GetJsonComprasStatusByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",") == false))
            {
                var auth = new ComprasStatusQueryCustomAuthorizationAutoAttribute().Authorize(this);

                if (auth != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                {
                    throw new DomainException(auth.ErrorMessage);
                }

                IsSecure = true;
            }

            List<EntitySearch> filters = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string whereClause = string.Empty;
            List<ObjectParameter> customParameters = new List<ObjectParameter>();
            List<EntitySearch> entitySearchesReplaced =
                EntitySearch.ReplaceFieldToFilterDataKey(filters, typeof (ComprasStatus), true);
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchesReplaced, ref whereClause, customParameters);

            if (whereClause.IsNullOrEmpty())
            {
                whereClause = "true";
            }

            var query = this.ObjectContext.COMPRAS_STATUS.Where(whereClause, customParameters.ToArray()).Where(entity0 => entity0.ENVIA_FORNECEDOR).Select(entity0 => new ComprasStatus {
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                DescStatusCompra = entity0.DESC_STATUS_COMPRA, 
                EnviaFornecedor = entity0.ENVIA_FORNECEDOR, 
                StatusAprovacao = entity0.STATUS_APROVACAO, 
                StatusCompra = entity0.STATUS_COMPRA, 
                VerificarVerba = entity0.VERIFICAR_VERBA
            });

            return query;
        }

        [Query(HasSideEffects = false)]
        [ComprasProdutoQueryCustomAuthorization]
        [ComprasProdutoQueryCustomAuthorizationAuto]
        public IQueryable<ComprasProduto> GetJsonComprasProdutoByEntitySearch(string serializedEntitySearch)
        {
            // Delegates with the same string to GetComprasProdutoByEntitySearch, under the
            // ComprasProduto authorization attributes rather than the ComprasStatus ones.
            return GetComprasProdutoByEntitySearch(serializedEntitySearch);
        }

    }
}
