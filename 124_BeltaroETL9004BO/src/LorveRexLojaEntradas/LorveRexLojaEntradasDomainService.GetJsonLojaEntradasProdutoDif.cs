/*
 * Exposes a second read-only query operation on this partial domain service that returns the same
 * LojaEntradasProdutoDif set as GetLojaEntradasProdutoDif, but under another operation name with
 * its own two authorization attributes.
 */
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9508.EDM;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    public partial class LorveRexLojaEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        #region Query GetLojaEntradasProdutoDif

        /// <summary>
        /// With HasSideEffects = false, RIA Services clients may invoke this query through an HTTP
        /// GET request.
        /// </summary>
        [LojaEntradasProdutoDifQueryCustomAuthorization]
        [LojaEntradasProdutoDifQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaEntradasProdutoDif> GetJsonLojaEntradasProdutoDif()
        {
            // Delegating keeps a single source for the query, and client-side filtering, sorting
            // and paging compose onto the returned IQueryable before it runs.
            return this.GetLojaEntradasProdutoDif();
        }
        #endregion
    }
}
