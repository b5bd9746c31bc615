namespace Beltaro.MID6601.BO.MidServidorDS
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
	using Beltaro.Data;

    /// <summary>
	///     Classe que implementa regras de autorização
	/// </summary>
	public class MidServidorQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Codigo Gerado

            #endregion

            #region Codigo do desenvolvedor

            // Every query passes this check; a rule added in this region decides the result on its
            // own.
            return AuthorizationResult.Allowed;

            #endregion
        }
    }
}
