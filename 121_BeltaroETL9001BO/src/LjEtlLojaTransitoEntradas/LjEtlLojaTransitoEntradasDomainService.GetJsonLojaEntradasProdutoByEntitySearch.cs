/*
 * Exposes a read-only domain-service query that takes a serialized entity search and returns the
 * product-entry query built by GetLojaEntradasProdutoByEntitySearch.
 */
using Beltaro.Data;
using Beltaro.POS9503.EDM;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    public partial class LjEtlLojaTransitoEntradasDomainService
    {
        /// <summary>
        /// With HasSideEffects false, RIA Services lets clients invoke this query over HTTP GET.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.QueryAttribute(HasSideEffects = false)]
        [LojaEntradasProdutoQueryCustomAuthorizationAuto]
        [LojaEntradasProdutoQueryCustomAuthorization]
        public IQueryable<LojaEntradasProduto> GetJsonLojaEntradasProdutoByEntitySearch(string serializedEntitySearch)
        {
            // The search string is passed through unparsed and the resulting query is returned as
            // is.
            return this.GetLojaEntradasProdutoByEntitySearch(serializedEntitySearch);
        }
    }
}
