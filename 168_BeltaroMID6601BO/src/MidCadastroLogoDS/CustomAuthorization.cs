using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidCadastroLogoDS
{
    /// <summary>
    /// Classe para controlar a Autorização de Update da Entity MidCadastroLogo.
    /// </summary>
    public class MidCadastroLogoUpdateCustomAuthorizationAttribute: AuthorizationAttribute
    {
        /// <summary>
        /// Every update is granted, whatever the principal or context; no check against the
        /// authorization service is made.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
		}
    }

    /// <summary>
    /// Classe para controlar a Autorização de Insert da Entity MidCadastroLogo.
    /// </summary>
    public class MidCadastroLogoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Every insert is granted, whatever the principal or context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
		}
    }

    /// <summary>
    /// Classe para controlar a Autorização de Delete da Entity MidCadastroLogo.
    /// </summary>
    public class MidCadastroLogoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Every delete is granted, whatever the principal or context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
		}
    }

    /// <summary>
    /// Classe para controlar a Autorização de Query da Entity MidCadastroLogo.
    /// </summary>
    public class MidCadastroLogoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Every query is granted, whatever the principal or context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
		}
    }


    /// <summary>
    /// Classe para controlar a Autorização de Update da Entity MidCadastroLogo.
    /// </summary>
    public class MidCadastroLogoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
	    /// <summary>
	    /// Set by Authorize. A service found in a call's context is not kept here: the framework
	    /// shares this attribute instance between requests, so each call looks up its own.
	    /// </summary>
	    private MidCadastroLogoDSDomainService _domainService;
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			// The null-conditional operator lets a null context leave the field null, which sends
			// the header lookup to the current HTTP request.
			var domainService = _domainService;
			if(domainService == null)
	            domainService = authorizationContext?.GetService(typeof(MidCadastroLogoDSDomainService)) as MidCadastroLogoDSDomainService;
		    
            // Headers come from the domain service when one is known, otherwise from the current
            // HTTP request; the entity's full type name identifies what is being updated.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidCadastroLogoDS.MidCadastroLogo", domainService == null ? ServiceHelper.GetHttpHeaders() :  domainService.Headers, false);
        }
	    /// <summary>
	    /// Overwrites any stored service, even with null, so a call without an argument always
	    /// falls back to the HTTP headers. Principal and context are passed as null, so the
	    /// decision rests only on the headers.
	    /// </summary>
	    public AuthorizationResult Authorize(MidCadastroLogoDSDomainService domainService = null)
	    {
		    _domainService = domainService;
		    return IsAuthorized(null, null);
	    }
    }

    /// <summary>
    /// Classe para controlar a Autorização de Insert da Entity MidCadastroLogo.
    /// </summary>
    public class MidCadastroLogoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
	    private MidCadastroLogoDSDomainService _domainService;
        /// <summary>
        /// Same lookup order as the update check, asking for the Insert right.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if(domainService == null)
	            domainService = authorizationContext?.GetService(typeof(MidCadastroLogoDSDomainService)) as MidCadastroLogoDSDomainService;
		    
            // The type name string must match the one registered with the authorization service,
            // or the check will not find the entity.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidCadastroLogoDS.MidCadastroLogo", domainService == null ? ServiceHelper.GetHttpHeaders() :  domainService.Headers, false);
        }
	    public AuthorizationResult Authorize(MidCadastroLogoDSDomainService domainService = null)
	    {
		    _domainService = domainService;
		    return IsAuthorized(null, null);
	    }
    }

    /// <summary>
    /// Classe para controlar a Autorização de Delete da Entity MidCadastroLogo.
    /// </summary>
    public class MidCadastroLogoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
	    private MidCadastroLogoDSDomainService _domainService;
        /// <summary>
        /// Same lookup order as the update check, asking for the Remove right used for deletes.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if(domainService == null)
	            domainService = authorizationContext?.GetService(typeof(MidCadastroLogoDSDomainService)) as MidCadastroLogoDSDomainService;
		    
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidCadastroLogoDS.MidCadastroLogo", domainService == null ? ServiceHelper.GetHttpHeaders() :  domainService.Headers, false);
        }
	    public AuthorizationResult Authorize(MidCadastroLogoDSDomainService domainService = null)
	    {
		    _domainService = domainService;
		    return IsAuthorized(null, null);
	    }
    }

    /// <summary>
    /// Classe para controlar a Autorização de Query da Entity MidCadastroLogo.
    /// </summary>
    public class MidCadastroLogoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
	    private MidCadastroLogoDSDomainService _domainService;
        /// <summary>
        /// Same lookup order as the update check, asking for the Query right.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
			var domainService = _domainService;
			if(domainService == null)
	            domainService = authorizationContext?.GetService(typeof(MidCadastroLogoDSDomainService)) as MidCadastroLogoDSDomainService;
		    
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidCadastroLogoDS.MidCadastroLogo", domainService == null ? ServiceHelper.GetHttpHeaders() :  domainService.Headers, false);
        }
	    /// <summary>
	    /// Calling with null drops any stored service for this instance before the headers are
	    /// read.
	    /// </summary>
	    public AuthorizationResult Authorize(MidCadastroLogoDSDomainService domainService = null)
	    {
		    _domainService = domainService;
		    return IsAuthorized(null, null);
	    }
    }
}
