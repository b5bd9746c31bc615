using System.ComponentModel.DataAnnotations;
using Beltaro.Business.Tools;
using System.Security.Principal;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    /// <summary>
    /// Asks the access service whether the caller may delete DadosAgendamentoCancelamento records,
    /// sending the caller's request headers.
    /// </summary>
    public class DadosAgendamentoCancelamentoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
    		// The lookup runs only while the field is null. After that, this instance keeps
    		// reusing the service it found or was given.
    		if (_domainService == null)
        		_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;		

            // When no domain service is known, the headers come from the current HTTP request
            // instead.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.DadosAgendamentoCancelamento", 
                                                          _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Passing null clears any service stored by an earlier call.
            _domainService = domainService;

            // Both arguments are null, so the stored service or the request headers alone decide
            // the result.
            return IsAuthorized(null, null);
        }
    }
	
    /// <summary>
    /// Same steps as the delete check above, for AuthorizationType.Query.
    /// </summary>
    public class DadosAgendamentoCancelamentoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
    	private DadosPdvDSDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
    		if (_domainService == null)
        		_domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;		

            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.DadosAgendamentoCancelamento", 
                                                          _domainService == null ? ServiceHelper.GetHttpHeaders() : _domainService.Headers);
        }

        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}
