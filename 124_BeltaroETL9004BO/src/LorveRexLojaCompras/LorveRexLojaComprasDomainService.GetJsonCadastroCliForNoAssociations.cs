/*
 * Exposes a client-callable query that returns CadastroCliFor entities by handing off to
 * GetCadastroCliForNoAssociations on this same partial domain service.
 */
namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    #region Usings
    using Beltaro.Tools;
    using Beltaro.POS9508.EDM;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.EntityFramework;
    using Beltaro.Data;
    
    #endregion
    
    [EnableClientAccess()]
    [LorveRexLojaComprasDomainServiceCustomAuthorization()]
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = false marks this as a read-only query, which lets clients invoke it
        /// over HTTP GET.
        /// </summary>
        [CadastroCliForQueryCustomAuthorization()]
        [CadastroCliForQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<CadastroCliFor> GetJsonCadastroCliForNoAssociations()
        {
            // The returned IQueryable is passed through unchanged, so any client-composed
            // filtering or paging applies to that query.
            return GetCadastroCliForNoAssociations();
        }
    }
}
