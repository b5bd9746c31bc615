/*
 * Publishes the existing LojaEntradasProduto query as a second query operation, declared free of
 * side effects and guarded by two custom authorization attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9508.EDM;
using Beltaro.Tools;
using System.Linq.Expressions;

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    public partial class LorveRexLojaEntradasDomainService
    {
        [Query(HasSideEffects = false)]
        [LojaEntradasProdutoQueryCustomAuthorization]  
        [LojaEntradasProdutoQueryCustomAuthorizationAuto]
        public IQueryable<LojaEntradasProduto> GetJsonLojaEntradasProduto()
        {
            // Delegates to GetLojaEntradasProduto unchanged, so both operations return the same
            // query without extra filtering.
            return GetLojaEntradasProduto();
        }
    }
}
