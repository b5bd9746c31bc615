/*
 * Exposes a read-only query endpoint that takes a serialized entity search string and hands it
 * straight to GetLojaVendaParcelasByEntitySearch, returning that method's LojaVendaParcelas
 * queryable unchanged.
 */
#region Generated
namespace Beltaro.ETL9002.BO.LjEtlLojaVendaPgto
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.POS9502.EDM;
    using Beltaro.Data;
    using Beltaro.POS9502.EDM;
    using Beltaro.POS9503.EDM;
    using Beltaro.POS9508.EDM;
    using Beltaro.POS9522.EDM;
    using Beltaro.POS9531.EDM;

    // Implements application logic using the POS9502 context.
    public partial class LjEtlLojaVendaPgtoDomainService : LinqToEntitiesDomainService<Beltaro.POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {
        #region Parcelas
        /// <summary>
        /// Marking the query as free of side effects lets WCF RIA Services clients call it over
        /// HTTP GET; the custom authorization attribute below is also applied to the call.
        /// </summary>
        [Query(HasSideEffects = false)]
        [LojaVendaParcelasQueryCustomAuthorization()]
        
        public System.Linq.IQueryable<LojaVendaParcelas> GetJsonLojaVendaParcelasByEntitySearch(string serializedEntitySearch) 
        {
            
            // The string is passed through unchanged, so parsing, filtering and null handling are
            // left to the called method.
            return GetLojaVendaParcelasByEntitySearch(serializedEntitySearch);
        }
        #endregion
    }
}
#endregion
