/*
 * Exposes a client-callable query for LojaEntradas records that takes the search entity as a
 * serialized string and hands it straight to GetLojaEntradasByEntitySearch. This class only adds
 * the two authorization attributes and the query declaration.
 */
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9503.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Transactions;
using rh = System.Globalization.CultureInfo;


namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    [EnableClientAccess()]
    [LjEtlLojaTransitoEntradasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaTransitoEntradasDomainService
    {
        /// <summary>
        /// Pesquisa entidade por filtros predefinidos
        /// </summary>
        /// <param name="serializedEntitySearch">Entidade para pesquisa</param>
        [Query(HasSideEffects = false)]
        [LojaEntradasQueryCustomAuthorization]
        [LojaEntradasQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradas> GetJsonLojaEntradasByEntitySearch(string serializedEntitySearch)
        {
            // The string is passed on unchanged, with no parsing or checks here, so null or
            // malformed input is left to GetLojaEntradasByEntitySearch.
            return GetLojaEntradasByEntitySearch(serializedEntitySearch);
        }
    }
}
