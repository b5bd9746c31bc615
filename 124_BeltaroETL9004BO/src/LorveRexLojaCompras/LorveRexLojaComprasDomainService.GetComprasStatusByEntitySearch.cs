/*
 * Exposes Entity Framework queries over COMPRAS_STATUS rows to domain-service clients, plus one
 * LojaCompra query. Each ComprasStatus query first runs an authorization check and records the
 * outcome in the shared IsSecure flag. It then deserializes a list of EntitySearch filters and
 * turns them into an Entity SQL string with parameters. Finally it adds a fixed ENVIA_FORNECEDOR
 * filter and projects each row into a ComprasStatus. The Json variants only delegate, so both
 * entry points share one query path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.POS9508.EDM;


namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;    
    /// <summary>
    /// Serviço para a entidade LORVEREX_LOJA_COMPRAS
    /// </summary>
    [EnableClientAccess()]
    [LorveRexLojaComprasDomainServiceCustomAuthorization]
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, Beltaro.Data.IDataServiceContext
    {
        #region ComprasStatus        

        /// <summary>
        /// Busca ComprasStatus de acordo com um EntitySearch de forma serializada em JSON
        /// </summary>        
        [ComprasStatusQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        [ComprasStatusQueryCustomAuthorization]
        public IQueryable<ComprasStatus> GetJsonComprasStatusByEntitySearch(string serializedEntitySearch)
        {
            // Returns the delegate's query unchanged, so authorization and filtering happen there.
            return GetComprasStatusByEntitySearch(serializedEntitySearch);
        }
        
        [ComprasStatusQueryCustomAuthorization]
        [ComprasStatusQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = true)]
        public IQueryable<ComprasStatus> GetComprasStatusByEntitySearch(string serializedEntitySearch)
        {
            // After one successful check, IsSecure stays true, so later calls on this service
            // instance skip the block.
            if (!IsSecure)
            {
                // Wrapping both the list and the name in commas stops partial matches: the name
                // GetComprasStatusByEntitySearch does not match inside
                // GetComprasStatusByEntitySearchNoAssociations. When the current operation is one
                // of the listed names, no explicit check runs here and IsSecure is left unchanged.
                if (AuthorizationContext == null ||
                    ServiceContext == null ||
                    ServiceContext.Operation == null ||
                    !(",GetComprasStatusByEntitySearch,GetJsonComprasStatusByEntitySearch,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    // Runs the authorize attribute by hand and passes this service as the context.
                    var authorizationResult = new ComprasStatusQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    // Any result other than Allowed stops the query and uses the result's message
                    // as the exception text.
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            // A null or empty string gives an empty filter list, which later produces the "true"
            // expression and returns every row that passes the fixed filter.
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string strExpr = string.Empty;
            List<ObjectParameter> prmts = new List<ObjectParameter>();

            // The filters are remapped against the ComprasStatus type before they are turned into
            // an expression.
            entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(ComprasStatus), true);
            
            // The expression text comes back through the ref strExpr, and its parameters come back
            // in prmts. "it" is the row alias that the string-based Where uses.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchs, ref strExpr, prmts, "", "it", 0);

            // An empty expression becomes "true" so the string-based Where still gets a valid
            // predicate.
            if (strExpr.IsNullOrEmpty())
                strExpr = "true";            

            // Rows with ENVIA_FORNECEDOR false are always dropped, whatever the search allows. The
            // query is only composed here; it runs when the caller enumerates it.
            var query = this.ObjectContext.COMPRAS_STATUS.Where(strExpr, prmts.ToArray()).Where(entity0 => entity0.ENVIA_FORNECEDOR).Select(entity0 => new ComprasStatus
            {
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                DescStatusCompra = entity0.DESC_STATUS_COMPRA, 
                EnviaFornecedor = entity0.ENVIA_FORNECEDOR, 
                StatusAprovacao = entity0.STATUS_APROVACAO, 
                StatusCompra = entity0.STATUS_COMPRA, 
                VerificarVerba = entity0.VERIFICAR_VERBA
            });
            
            // Callers can still add their own filters or paging to the returned query.
            return query;
        }

        /// <summary>
        /// Busca ComprasStatus de acordo com um EntitySearch de forma serializada em JSON sem as associações
        /// </summary>        
        [ComprasStatusQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        [ComprasStatusQueryCustomAuthorization]
        public IQueryable<ComprasStatus> GetJsonComprasStatusByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Returns the query built by the NoAssociations method unchanged.
            return GetComprasStatusByEntitySearchNoAssociations(serializedEntitySearch);
        }

        [QueryAttribute(HasSideEffects = true)]
        [ComprasStatusQueryCustomAuthorization]
        [ComprasStatusQueryCustomAuthorizationAuto]
        public IQueryable<ComprasStatus> GetComprasStatusByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // Shares the IsSecure flag with the other queries, so an earlier successful check also
            // covers this one.
            if (!IsSecure)
            {
                // Matches only the two NoAssociations operation names, each wrapped in commas.
                if (AuthorizationContext == null ||
                    ServiceContext == null ||
                    ServiceContext.Operation == null ||
                    !(",GetComprasStatusByEntitySearchNoAssociations,GetJsonComprasStatusByEntitySearchNoAssociations,".Contains("," + ServiceContext.Operation.Name + ",")))
                {
                    // Any result other than Allowed raises a DomainException with the result's
                    // message.
                    var authorizationResult = new ComprasStatusQueryCustomAuthorizationAutoAttribute().Authorize(this);
                    if (authorizationResult != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                        throw new DomainException(authorizationResult.ErrorMessage);
                    IsSecure = true;
                }
            }

            // An empty input means no client filters.
            List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ?
                new List<EntitySearch>() :
                SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            string strExpr = string.Empty;
            List<ObjectParameter> prmts = new List<ObjectParameter>();

            // Runs the same remapping for ComprasStatus as the associated query.
            entitySearchs = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(ComprasStatus), true);
            
            // Fills strExpr and prmts with the generated Entity SQL and its parameters.
            ObjectContextExtensions.GetEntityQueryExpression(entitySearchs, ref strExpr, prmts, "", "it", 0);

            if (strExpr.IsNullOrEmpty())
                strExpr = "true";            

            // Uses the same row filter and the same six-field projection as
            // GetComprasStatusByEntitySearch.
            var query = this.ObjectContext.COMPRAS_STATUS.Where(strExpr, prmts.ToArray()).Where(entity0 => entity0.ENVIA_FORNECEDOR).Select(entity0 => new ComprasStatus
            {
                DataParaTransferencia = entity0.DATA_PARA_TRANSFERENCIA, 
                DescStatusCompra = entity0.DESC_STATUS_COMPRA, 
                EnviaFornecedor = entity0.ENVIA_FORNECEDOR, 
                StatusAprovacao = entity0.STATUS_APROVACAO, 
                StatusCompra = entity0.STATUS_COMPRA, 
                VerificarVerba = entity0.VERIFICAR_VERBA
            });

            return query;
        }

        #endregion
        
        #region LojaCompra        

        /// <summary>
        /// Busca LojaCompra de acordo com um EntitySearch de forma serializada em JSON
        /// </summary>        
        [LojaCompraQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        [LojaCompraQueryCustomAuthorization]
        public IQueryable<LojaCompra> GetJsonLojaCompraByEntitySearch(string serializedEntitySearch)
        {
            // Returns the query built by GetLojaCompraByEntitySearch unchanged.
            return GetLojaCompraByEntitySearch(serializedEntitySearch);
        }

        #endregion
    }
}
