/*
 * Exposes a query that takes a serialized entity search string and returns a queryable set of
 * LojaEntradasProduto, handing all the work to another query method of this partial domain service
 * class.
 */
using Beltaro.Data;
using Beltaro.POS9502.EDM;
using Beltaro.POS9503.EDM;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    public partial class LjEtlLojaTransitoEntradasDomainService
    {
    /// <summary>
    /// HasSideEffects = false marks this as a read-only query.
    /// </summary>
    [LojaEntradasProdutoQueryCustomAuthorizationAuto]
    [LojaEntradasProdutoQueryCustomAuthorization]
    [Query(HasSideEffects = false)]
    public IQueryable<LojaEntradasProduto> GetJsonLojaEntradasProdutoByEntitySearchNoAssociations(string serializedEntitySearch)
    {
        // The string is passed on unchanged, so parsing and empty or null input are left to the
        // called method.
        return GetLojaEntradasProdutoByEntitySearchNoAssociations(serializedEntitySearch);
    }
    }
}
