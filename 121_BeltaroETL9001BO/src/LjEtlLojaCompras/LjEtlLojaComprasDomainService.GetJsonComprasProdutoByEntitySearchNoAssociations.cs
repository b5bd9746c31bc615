/*
 * Exposes a side-effect-free query that returns ComprasProduto entities matching a serialized
 * search string, passing the string straight to GetComprasProdutoByEntitySearchNoAssociations and
 * returning its result.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9503.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    public partial class LjEtlLojaComprasDomainService
    {
        #region Entity / IQueryable Specific Methods

        /// <summary>
        /// HasSideEffects = false lets RIA Services clients issue this query over HTTP GET.
        /// </summary>
        [ComprasProdutoQueryCustomAuthorizationAuto]
        [QueryAttribute(HasSideEffects = false)]
        [ComprasProdutoQueryCustomAuthorization]
        public IQueryable<ComprasProduto> GetJsonComprasProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
        {
            // The query is returned unchanged, with no filtering added here.
            return GetComprasProdutoByEntitySearchNoAssociations(serializedEntitySearch);
        }

        #endregion // Entity / IQueryable Specific Methods

    }
}
