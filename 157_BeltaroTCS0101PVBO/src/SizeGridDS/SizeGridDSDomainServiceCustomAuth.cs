/*
 * Adds a side-effect-free query that returns the same product-size rows as
 * GetProdutosTamanhosNoAssociations, gated by its own authorization attribute.
 */
using System.Linq.Expressions;
using Beltaro.Tools;

namespace Beltaro.TCS0101PV.BO.SizeGridDS
{
    public partial class SizeGridDSDomainService
    {
        [ProdutosTamanhosQueryCustomAuthorization]
        [System.ServiceModel.DomainServices.Server.Query(HasSideEffects = false)]
        public System.Linq.IQueryable<ProdutosTamanhos> GetJsonProdutosTamanhosNoAssociations()
        {
            // Reuses the existing query unchanged, so both entry points return identical rows.
            return GetProdutosTamanhosNoAssociations();
        }
    }
}
