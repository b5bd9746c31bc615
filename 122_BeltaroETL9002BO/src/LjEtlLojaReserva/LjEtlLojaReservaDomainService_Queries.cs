using System.ServiceModel.DomainServices.Server;
using System.Linq;
using Beltaro.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaReserva {
    /// <summary>
    /// Contém implementação em Partial Class dos DomainServices.
    /// </summary>
    public partial class LjEtlLojaReservaDomainService {

        /// <summary>
        /// Efetua a pesquisa de LojaReserva com JSON
        /// </summary>
        /// <param name="serializedEntitySearch">EntitySearch serializada em JSON</param>

        [LojaReservaQueryCustomAuthorization()]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaReserva> GetJsonPagedLojaReserva(string serializedEntitySearch, int skip, int take) {
            // Passes the search and paging arguments unchanged to GetPagedLojaReserva. This method
            // only adds the authorization and query attributes.
            return GetPagedLojaReserva(serializedEntitySearch, skip, take);
        }
    }
}
