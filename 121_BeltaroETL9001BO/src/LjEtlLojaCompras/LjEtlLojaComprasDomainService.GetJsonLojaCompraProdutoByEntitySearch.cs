/*
 * Exposes to domain-service clients a query for LojaCompraProduto records, filtered by a
 * serialized entity-search string, by reusing another query method under its own authorization
 * attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    [EnableClientAccess()]
    [LjEtlLojaComprasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaComprasDomainService
    {
	    /// <summary>
	    /// Both authorization attributes guard this method in addition to the class-level one;
	    /// HasSideEffects false lets RIA Services send the query as HTTP GET.
	    /// </summary>
	    [LojaCompraProdutoQueryCustomAuthorizationAuto]
	    [LojaCompraProdutoQueryCustomAuthorization]
	    [Query(HasSideEffects = false)]
        public IQueryable<LojaCompraProduto> GetJsonLojaCompraProdutoByEntitySearch(string serializedEntitySearch)
	    {
		    // The string passes through unchanged, so filtering, and any handling of null or
		    // malformed input, is whatever GetLojaCompraProdutoByEntitySearch does.
		    return GetLojaCompraProdutoByEntitySearch(serializedEntitySearch);
	    }

    }
}
