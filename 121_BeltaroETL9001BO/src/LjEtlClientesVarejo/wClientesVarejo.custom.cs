using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9001.BO.LjEtlClientesVarejo
{
    /// <summary>
    /// Classe Script responsável pelos eventos customizados da funcionalidade.
    /// </summary>
    public class wClientesVarejo
    {
    }
}
