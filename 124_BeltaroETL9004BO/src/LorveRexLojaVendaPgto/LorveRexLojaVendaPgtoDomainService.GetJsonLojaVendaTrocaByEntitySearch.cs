using System;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.Tools;

using DataDslDomainService = System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>;
using DataDslEntityContainer = Beltaro.POS9508.EDM.POS9508;

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    // Implements application logic using the POS9508 context.
    public partial class LorveRexLojaVendaPgtoDomainService : DataDslDomainService, IDataServiceContext
    {
        //With a entity search as input returns matching entities
        [LojaVendaTrocaQueryCustomAuthorization]
        [Query(HasSideEffects = false)]
        [LojaVendaTrocaQueryCustomAuthorizationAuto]
        public IQueryable<LojaVendaTroca> GetJsonLojaVendaTrocaByEntitySearch(String serializedEntitySearch) { return GetLojaVendaTrocaByEntitySearch(serializedEntitySearch); }
    }
}
