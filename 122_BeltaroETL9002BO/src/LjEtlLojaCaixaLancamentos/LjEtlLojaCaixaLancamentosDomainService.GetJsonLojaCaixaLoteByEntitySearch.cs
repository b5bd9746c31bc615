/*
 * Publishes a query over LojaCaixaLote records that takes a search serialized as a string and
 * returns whatever GetLojaCaixaLoteByEntitySearch yields for it.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.POS9502.EDM;

namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
    public partial class LjEtlLojaCaixaLancamentosDomainService : LinqToEntitiesDomainService<POS9502.EDM.POS9502>, Beltaro.Data.IDataServiceContext
    {
		#region LojaCaixaLote

        /// <summary>
        /// HasSideEffects = false lets clients call this query with HTTP GET.
        /// </summary>
        [LojaCaixaLoteQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaCaixaLote> GetJsonLojaCaixaLoteByEntitySearch(string serializedEntitySearch)
        {
            // The IQueryable is returned unmaterialized, so the client's query operators can still
            // be applied to it.
            return GetLojaCaixaLoteByEntitySearch(serializedEntitySearch);
        }
		#endregion
	}
}
