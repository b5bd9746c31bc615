using System.ComponentModel.DataAnnotations;
using Beltaro.POS9503.EDM;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    public partial class LjEtlLojaComprasDomainService
    {
    }
}
