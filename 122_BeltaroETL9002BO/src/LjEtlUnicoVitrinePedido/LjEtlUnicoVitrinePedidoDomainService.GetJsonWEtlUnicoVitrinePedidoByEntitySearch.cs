/*
 * Exposes a client-callable query on the domain service that takes a serialized entity search
 * string and hands it straight to GetWEtlUnicoVitrinePedidoByEntitySearch, returning that method's
 * query unchanged.
 */
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Transactions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9531.EDM;
using Beltaro.POS9508.EDM;
using SolsaDex.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlUnicoVitrinePedido
{
    using POS9502 = Beltaro.POS9502.EDM.POS9502;
    [EnableClientAccess()]
    [LjEtlUnicoVitrinePedidoDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewLjEtlUnicoVitrinePedidoDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class LjEtlUnicoVitrinePedidoDomainService : LinqToEntitiesDomainService<POS9502>, IDataServiceContext
    {
        /// <summary>
        /// Declared free of side effects, and carries two query-level authorization attributes on
        /// top of the one on the class.
        /// </summary>
        [Query(HasSideEffects = false)]
        [WEtlUnicoVitrinePedidoQueryCustomAuthorizationAuto()]
        [WEtlUnicoVitrinePedidoQueryCustomAuthorization()]
        public IQueryable<WEtlUnicoVitrinePedido> GetJsonWEtlUnicoVitrinePedidoByEntitySearch(string serializedEntitySearch)
        {
            // The string is passed on untouched, so any parsing, filtering or handling of bad
            // input happens in the called method.
            return this.GetWEtlUnicoVitrinePedidoByEntitySearch(serializedEntitySearch);
        }
    }
}
