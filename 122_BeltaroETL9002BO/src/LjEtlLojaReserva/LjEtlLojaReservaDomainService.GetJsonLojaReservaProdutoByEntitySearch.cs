/*
 * Exposes a domain-service query that takes a serialized search string and returns a queryable of
 * LojaReservaProduto by handing the string to GetLojaReservaProdutoByEntitySearch, a method of
 * this partial class.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using SolsaDex.EDM;
using Beltaro.POS9522.EDM;
using System.Data.SqlTypes;
using System.Data.Entity;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaReserva
{
    using POS9522 = Beltaro.POS9522.EDM.POS9522;
    public partial class LjEtlLojaReservaDomainService : LinqToEntitiesDomainService<POS9522>, IDataServiceContext
    {

        /// <summary>
        /// Marking the query side-effect free tells the hosting layer it only reads.
        /// </summary>
        [Query(HasSideEffects=false)]
        [LojaReservaProdutoQueryCustomAuthorization]
        public IQueryable<LojaReservaProduto> GetJsonLojaReservaProdutoByEntitySearch(string serializedEntitySearch)
        {
			// The string is passed on unparsed, so any decoding and filtering happen in
			// GetLojaReservaProdutoByEntitySearch.
			return GetLojaReservaProdutoByEntitySearch(serializedEntitySearch);
        }

    }


}
