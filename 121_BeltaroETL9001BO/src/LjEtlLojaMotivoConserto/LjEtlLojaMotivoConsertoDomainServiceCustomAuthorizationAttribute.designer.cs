using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.ETL9001.BO.LjEtlLojaMotivoConserto;
using Beltaro.POS9531.EDM;
using Beltaro.Tools;


namespace Beltaro.ETL9001.BO.LjEtlLojaMotivoConserto
{
	#region [rgn][Beltaro] [BO] [Tabela PDV] Automap Complete

	#region LjEtlLojaMotivoConsertoDomainServiceCustomAuthorizationAttribute

    /// <summary>
    ///     Atributo que define se o método passível de autorização pode ser acionado dependendo 
    ///     do usuário que está querendo acessar o recurso do servidor.
    /// </summary>
    public class LjEtlLojaMotivoConsertoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region [Original Code #2]

            return AuthorizationResult.Allowed;

            #endregion
        }
    }

	#endregion
    #endregion
}
#pragma warning restore 1591
