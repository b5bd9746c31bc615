/*
 * Exposes a read-only domain-service query that takes a serialized entity search and returns
 * matching EstoqueProdutos by delegating to the matching non-Json query.
 */
namespace Beltaro.ETLOmni.BO.BeltaroOmniFIntEstoqueProdutos {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Omni.Stage.ERP.EDM;
    using System.ServiceModel.DomainServices;
    using Beltaro.Data;
    using System.Linq.Expressions;

    // Implements application logic using the Omni_Stage_ERP context.
    public partial class BeltaroOmniFIntEstoqueProdutosDomainService : LinqToEntitiesDomainService<Omni_Stage_ERP>, IDataServiceContext {

        /// <summary>
        /// HasSideEffects = false lets RIA Services clients call this query with an HTTP GET, and
        /// EstoqueProdutosQueryCustomAuthorization is applied before it runs.
        /// </summary>
        [Query(HasSideEffects = false)]
        [EstoqueProdutosQueryCustomAuthorization]
        public IQueryable<EstoqueProdutos> GetJsonEstoqueProdutosByEntitySearchNoAssociations(String serializedEntitySearch) {
            // The string is passed on unchanged, so its expected format and the filtering both
            // come from GetEstoqueProdutosByEntitySearchNoAssociations.
            return this.GetEstoqueProdutosByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
