/*
 * Exposes ProdutosTamanhos entities through a second, authorization-guarded domain service query
 * that simply reuses the existing no-associations query.
 */
namespace Beltaro.ETL9001.BO.LjEtlProdutosTamanhos
{
    using System.Data.Entity;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9531.EDM;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using Beltaro.Data;
    
    
    public partial class LjEtlProdutosTamanhosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {

        /// <summary>
        /// Both custom authorization attributes guard this query, and HasSideEffects = false marks
        /// it as a read-only query.
        /// </summary>
        [ProdutosTamanhosQueryCustomAuthorizationAuto()]
        [ProdutosTamanhosQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<ProdutosTamanhos> GetJsonProdutosTamanhosNoAssociations()
        {
            // Delegates entirely, so any filtering or shaping comes from
            // GetProdutosTamanhosNoAssociations.
            return this.GetProdutosTamanhosNoAssociations();
        }
    }
}
