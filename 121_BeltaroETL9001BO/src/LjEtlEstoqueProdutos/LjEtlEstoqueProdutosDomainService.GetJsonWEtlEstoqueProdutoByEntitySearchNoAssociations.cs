/*
 * Exposes a read-only, client-callable query that accepts a serialized entity search string and
 * returns WEtlEstoqueProduto records by handing the string to another query method of this partial
 * domain service.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.EntityFramework;
using Beltaro.POS9531.EDM;

namespace Beltaro.ETL9001.BO.LjEtlEstoqueProdutos
{
    using POS9531 = global::Beltaro.POS9531.EDM.POS9531;
    [EnableClientAccess()]
    [LjEtlEstoqueProdutosDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewLjEtlEstoqueProdutosDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlEstoqueProdutosDomainService : LinqToEntitiesDomainService<POS9531>, IDataServiceContext
    {
        /// <summary>
        /// Declared free of side effects and guarded by two authorization attributes, which the
        /// domain service checks before the query body runs.
        /// </summary>
        [Query(HasSideEffects = false)]
        [WEtlEstoqueProdutoQueryCustomAuthorization()]
        [WEtlEstoqueProdutoQueryCustomAuthorizationAuto()]
        public IQueryable<WEtlEstoqueProduto>  GetJsonWEtlEstoqueProdutoByEntitySearchNoAssociations(String serializedEntitySearch) {
            // The string is passed through unchanged, so parsing and filtering happen in the
            // called method, and the returned IQueryable is not enumerated here.
            return this.GetWEtlEstoqueProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }
    }
}
