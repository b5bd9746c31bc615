using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Data.Common;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.Data;
using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaEntradas
{
    using POS9508 = Beltaro.POS9508.EDM.POS9508;
    // Implements application logic using the POS9508 context.
    [LorveRexLojaEntradasDomainServiceCustomAuthorization]
    [EnableClientAccess]
    public partial class LorveRexLojaEntradasDomainService : LinqToEntitiesDomainService<POS9508>, IDataServiceContext
    {
    }
}
