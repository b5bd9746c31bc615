using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;

using Beltaro.Data;
using Beltaro.Tools;
using System.Data.Objects;


namespace Beltaro.ETL9002.BO.LjEtlLojaCaixaLancamentos
{
    [EnableClientAccess()]
    [LjEtlLojaCaixaLancamentosDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewLjEtlLojaCaixaLancamentosDomainService", CodeProcessor = typeof(Beltaro.Tools.MethodPatchingCodeProcessor))]
    public partial class LjEtlLojaCaixaLancamentosDomainService : LinqToEntitiesDomainService<POS9502.EDM.POS9502>, IDataServiceContext
    {
    }
}
