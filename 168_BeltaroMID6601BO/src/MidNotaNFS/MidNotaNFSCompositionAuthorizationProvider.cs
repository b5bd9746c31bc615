using System.Web;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.MID6601.BO.MidNotaNFS
{
    /// <summary>
    /// Classe de provider da domain service MidNotaNFSDomainService.
    /// Para alterar o comportamento de sua domain service, movimente a mesma para o contexto de codigo da retaguarda.
    /// </summary>
    public class MidNotaNFSCompositionAuthorizationProvider : CompositionAuthorizationProvider
    {
    }
}
