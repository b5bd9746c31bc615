/*
 * Exposes a client-callable query on this domain service that returns the same EstoqueProdutos
 * results as GetEstoqueProdutosNoAssociations, under extra query authorization attributes.
 */
namespace Beltaro.ETL9004.BO.LorveRexEstoqueProdutos
{
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.POS9508.EDM;

    using Beltaro.Data;
    
    // Implements application logic using the POS9508 context.
    
    // Custom authorization for the overall domain service
[LorveRexEstoqueProdutosDomainServiceCustomAuthorization]
[EnableClientAccess()]
    public partial class LorveRexEstoqueProdutosDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
    
        /// <summary>
        /// Declared as a side-effect-free query; the two method-level authorization attributes
        /// apply in addition to the class-level one.
        /// </summary>
        [Query(HasSideEffects = false), EstoqueProdutosQueryCustomAuthorization(), EstoqueProdutosQueryCustomAuthorizationAuto()]
        public IQueryable<EstoqueProdutos> GetJsonEstoqueProdutosNoAssociations()
        {
            // Delegates entirely, so any filtering or ordering comes from
            // GetEstoqueProdutosNoAssociations.
            return this.GetEstoqueProdutosNoAssociations();
        }
    }
}
