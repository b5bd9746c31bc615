/*
 * Exposes the existing product query as a second, side-effect-free query operation, guarded by two
 * custom authorization attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.ETL9001.BO;
using Beltaro.POS9503.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
public partial class LjEtlLojaTransitoEntradasDomainService {
[LojaTransitoEntradasProdutoQueryCustomAuthorization]
[LojaTransitoEntradasProdutoQueryCustomAuthorizationAuto]
[Query(HasSideEffects = false)]
public IQueryable<LojaTransitoEntradasProduto> GetJsonLojaTransitoEntradasProduto()
{
// Adds no filtering or ordering, so any change to GetLojaTransitoEntradasProduto changes these
// results too.
return this.GetLojaTransitoEntradasProduto();
}
}
}
