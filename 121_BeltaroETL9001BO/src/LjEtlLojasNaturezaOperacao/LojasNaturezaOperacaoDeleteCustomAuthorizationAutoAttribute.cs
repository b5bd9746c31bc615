/*
 * Asks BeltaroAutorization.ValidateAuthorization whether a Delete is allowed for
 * "Beltaro.ETL9001.BO". It passes headers taken from a domain service or, when no service is
 * found, from ServiceHelper.GetHttpHeaders(). The framework runs IsAuthorized through the
 * attribute, and Authorize runs the same check by hand.
 */
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.ETL9001.BO.LjEtlLojasNaturezaOperacao
{
	/// <summary>
	/// Validação de acesso para o método de remoção de tipo a partir do serviço LjEtlLojasNaturezaOperacao do modelo ETL.EDM.
	/// </summary>	
	public class LojasNaturezaOperacaoDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
	{
    #region Métodos de Override

    /// <summary>
    /// Set only by Authorize and never cleared, so later checks on this same instance keep using it
    /// ahead of the context.
    /// </summary>
    LjEtlLojasNaturezaOperacaoDomainService _domainService = null;

    /// <summary>
    /// Validador de Acesso.
    /// </summary>             
    protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
          System.Security.Principal.IPrincipal principal,
          System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
    {
      var domainService = _domainService;
      if (domainService == null)
      {
        // The as cast yields null when the context has no such service, which leaves the HTTP
        // header fallback.
        domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlLojasNaturezaOperacaoDomainService)) as LjEtlLojasNaturezaOperacaoDomainService;
      }

      //Retorno de autorização
      return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
    }

    #endregion

    /// <summary>
    /// Método utilizado para chamar a autorização de forma manual.
    /// </summary>                    
    public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlLojasNaturezaOperacaoDomainService domainService = null)
    {
      _domainService = domainService;
      // A null context skips the lookup, so when no service is passed the headers come from
      // ServiceHelper.GetHttpHeaders().
      return this.IsAuthorized(null, null);
    }
  }
}
