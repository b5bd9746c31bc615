using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;

namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{    
    /// <summary>
    /// PROGRAMA MENU: CONSULTA DE ENTRADAS DE LOJA RECIBO
    /// </summary>
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaEntradasDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    [LjEtlLojaEntradasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaEntradasDomainService : LinqToEntitiesDomainService<Beltaro.POS9503.EDM.POS9503>, IDataServiceContext
    {}
}
