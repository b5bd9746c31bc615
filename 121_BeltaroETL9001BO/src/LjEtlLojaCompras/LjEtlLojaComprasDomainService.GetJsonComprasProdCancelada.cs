/*
 * Adds a read-only query operation to the partial domain service that returns ComprasProdCancelada
 * records. It is marked as having no side effects and carries two custom authorization attributes.
 * The method itself adds no logic and hands the work to the class's own GetComprasProdCancelada.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.ETL9001.BO.LjEtlLojaCompras;
using Beltaro.POS9503.EDM;
using SolsaDex.EDM;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.POS9522.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9531.EDM;
using System.Data.Entity;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    /// <summary>
    /// Codigo Fonte do LjEtlLojaComprasDomainService
    /// Gerado automaticamente em: 07/12/2016 09:36:57
    /// </summary>
    public partial class LjEtlLojaComprasDomainService
    {/// <summary>
    /// Obtem uma lista de ComprasProdCancelada
    /// </summary>
    [Query(HasSideEffects=false)]
    [ComprasProdCanceladaQueryCustomAuthorization]
    [ComprasProdCanceladaQueryCustomAuthorizationAuto]
    public IQueryable<ComprasProdCancelada> GetJsonComprasProdCancelada()
    {
        // Returns that query unchanged, with no added filtering or ordering, so both query
        // operations yield the same records.
        return this.GetComprasProdCancelada();
    }

}
}
