/*
 * Publishes a client-callable, read-only query for LojaVendaParcelas that takes a search
 * description as a serialized string and passes it straight to GetLojaVendaParcelasByEntitySearch,
 * which parses it and returns the matching rows.
 */
#pragma warning disable 1591

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using Microsoft.Win32;
    using Beltaro.POS9508.EDM;


    // Implements application logic using the POS9508 context.
    [LorveRexLojaVendaPgtoDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class LorveRexLojaVendaPgtoDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
        /// <summary>
        /// HasSideEffects = false marks the query as read-only, which lets RIA Services clients
        /// invoke it with HTTP GET.
        /// </summary>
        [LojaVendaParcelasQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [LojaVendaParcelasQueryCustomAuthorizationAuto]
        public IQueryable<LojaVendaParcelas> GetJsonLojaVendaParcelasByEntitySearch(string serializedEntitySearch)
        {
            // The string is forwarded unchanged, and the result stays an IQueryable so that
            // client-side filtering or paging can still be composed onto it.
            return GetLojaVendaParcelasByEntitySearch(serializedEntitySearch);
        }
    }
}

#pragma warning restore 1591
