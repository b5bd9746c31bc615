/*
 * Exposes a client-callable domain query that takes a serialized entity search string and returns
 * ComprasProduto rows by passing it unchanged to GetComprasProdutoByEntitySearch on this same
 * partial service.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using POS9508EDM = Beltaro.POS9508.EDM;
using ETLEDM = SolsaDex.EDM;
using System.Diagnostics.CodeAnalysis;
using System.Transactions;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras
{
    using System.IO.Compression;

    // Implements application logic using the POS9508 context.
    [LorveRexLojaComprasDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LorveRexLojaComprasDomainService : LinqToEntitiesDomainService<POS9508EDM.POS9508>, Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// Marked free of side effects, so RIA Services clients may send it as an HTTP GET; both
        /// authorization attributes below are checked before the method runs.
        /// </summary>
        [Query(HasSideEffects = false)]
        [ComprasProdutoQueryCustomAuthorizationAuto]
        [ComprasProdutoQueryCustomAuthorization]
        public IQueryable<ComprasProduto> GetJsonComprasProdutoByEntitySearch(string serializedEntitySearch)
        {
            // The IQueryable is returned unmaterialized, so client-side query operators are
            // composed onto it before execution.
            return this.GetComprasProdutoByEntitySearch(serializedEntitySearch);
        }
    }
}
