using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.ETL9004.BO.LorveRexInventario;
using Beltaro.Tools;

namespace Beltaro.ETL9004.BO.LorveRexInventario
{
}
