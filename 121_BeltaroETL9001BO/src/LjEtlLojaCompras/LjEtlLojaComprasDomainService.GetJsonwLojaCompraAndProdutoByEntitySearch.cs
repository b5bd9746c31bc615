/*
 * Exposes two read-only queries on the domain service that take a serialized entity search string
 * and pass it straight to the class's matching search methods, returning their queryables as they
 * are. Each query also carries two authorization attributes of its own.
 */
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras {
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.Data;
    using Beltaro.Tools;

    
    [EnableClientAccess()]
    [LjEtlLojaComprasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaComprasDomainService {
        #region Operações de consulta
		
		/// <summary>
		/// Marking the query as side-effect free lets RIA Services clients send it as an HTTP GET.
		/// </summary>
		[Query(HasSideEffects = false)]
		[wLojaCompraQueryCustomAuthorization]
		[wLojaCompraQueryCustomAuthorizationAuto]
	    public IQueryable<wLojaCompra> GetJsonwLojaCompraByEntitySearch(string serializedEntitySearch) {
			return this.GetwLojaCompraByEntitySearch(serializedEntitySearch);
		}

		[Query(HasSideEffects = false)]
		[wLojaCompraProdutoQueryCustomAuthorization]
		[wLojaCompraProdutoQueryCustomAuthorizationAuto]
	    public IQueryable<wLojaCompraProduto> GetJsonwLojaCompraProdutoByEntitySearch(string serializedEntitySearch) {
			return this.GetwLojaCompraProdutoByEntitySearch(serializedEntitySearch);
		}

        #endregion

    }
}
