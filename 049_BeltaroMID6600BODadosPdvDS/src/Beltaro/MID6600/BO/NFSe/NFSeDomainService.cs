/*
 * Declares authorization attributes for two NFSe resources, EnviarLoteRpsResposta and
 * BeltaroEnviarLoteRpsEnvio, with one class per operation kind. The plain variants return Allowed
 * without looking at anything. The Auto variants pass an operation type, a fixed resource name and
 * a set of HTTP headers to BeltaroAutorization.ValidateAuthorization and return its result. The
 * headers come from an NFSeDomainService, taken first from Authorize and then from the framework's
 * AuthorizationContext, or from ServiceHelper.GetHttpHeaders when neither gives a service.
 * BeltaroEnviarLoteRpsEnvio has Auto variants for update and insert only.
 */
using System.Transactions;

using Beltaro.Data;

using Beltaro.Tools;

using Beltaro.Business.Tools;

using System.ServiceModel.DomainServices.Hosting;

using System.ServiceModel.DomainServices.Server;

using System.ComponentModel.DataAnnotations;






namespace Beltaro.MID6600.BO.NFSe

{
    /// <summary>
    /// Plain update variant for EnviarLoteRpsResposta: it ignores both the principal and the
    /// context and returns Allowed, so marking an operation with it places no restriction on it.
    /// </summary>
    public class EnviarLoteRpsRespostaUpdateCustomAuthorizationAttribute : AuthorizationAttribute

{
	
    protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)

    {

        return AuthorizationResult.Allowed;        
    }
}
    /// <summary>
    /// Same as the update variant: it always returns Allowed for inserts.
    /// </summary>
    public class EnviarLoteRpsRespostaInsertCustomAuthorizationAttribute : AuthorizationAttribute

{
	
    protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)

    {

        return AuthorizationResult.Allowed;        
    }
}
    /// <summary>
    /// Same as the update variant: it always returns Allowed for deletes.
    /// </summary>
    public class EnviarLoteRpsRespostaDeleteCustomAuthorizationAttribute : AuthorizationAttribute

{
	
    protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)

    {

        return AuthorizationResult.Allowed;        
    }
}
    /// <summary>
    /// Same as the update variant: it always returns Allowed for queries.
    /// </summary>
    public class EnviarLoteRpsRespostaQueryCustomAuthorizationAttribute : AuthorizationAttribute

{
	
    protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)

    {

        return AuthorizationResult.Allowed;        
    }
}
    /// <summary>
    /// Checks update rights on EnviarLoteRpsResposta through the permission service. The framework
    /// can call it with a context, or code can call it directly through Authorize.
    /// </summary>
    public class EnviarLoteRpsRespostaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute

{
	
    protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)

    {

        // The service given to Authorize is used when there is one; otherwise it is looked up
        // from this call's context and not kept on the attribute instance, which the framework
        // shares between requests.
        var domainService = this._domainService;
        // The context lookup runs only when no service was stored. A context that holds no
        // NFSeDomainService, or a null context, leaves domainService null.
        if (domainService == null)

            domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(NFSeDomainService)) as NFSeDomainService;

        // The resource name is the entity's full type name as a literal string, so renaming the
        // class does not change it. With no service, the headers of the current web request are
        // used instead of the service's Headers.
        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.NFSe.EnviarLoteRpsResposta", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);

    }

    /// <summary>
    /// Set only by Authorize and kept on the instance until the next Authorize call replaces it.
    /// </summary>
    private NFSeDomainService _domainService = null;

    /// <summary>
    /// Lets code outside the framework run the same check. Give the domain service being executed
    /// so that its Headers are the ones validated.
    /// </summary>
    public AuthorizationResult Authorize(NFSeDomainService domainService = null)

    {

		// Passing null clears any stored service, so the next check falls back to the context
		// (null here) and then to the web request headers.
		this._domainService = domainService;

        // The null context means the GetService lookup is skipped, so only the service just stored
        // or the request headers can supply headers.
        return this.IsAuthorized(null, null);

    }
}
    /// <summary>
    /// Insert counterpart of the Auto update attribute. It differs only in passing
    /// AuthorizationType.Insert.
    /// </summary>
    public class EnviarLoteRpsRespostaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute

{
	
    protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)

    {

        var domainService = this._domainService;
        if (domainService == null)

            domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(NFSeDomainService)) as NFSeDomainService;

        // Same header choice as the update variant: the service's Headers when a service was
        // found, otherwise ServiceHelper.GetHttpHeaders().
        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.NFSe.EnviarLoteRpsResposta", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);

    }

    private NFSeDomainService _domainService = null;

    /// <summary>
    /// Stores the argument, which may be null, before running the check, exactly as the update
    /// variant does.
    /// </summary>
    public AuthorizationResult Authorize(NFSeDomainService domainService = null)

    {

		this._domainService = domainService;

        return this.IsAuthorized(null, null);

    }
}
    /// <summary>
    /// Delete counterpart, which passes AuthorizationType.Delete for the same resource name.
    /// </summary>
    public class EnviarLoteRpsRespostaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute

{
	
    protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)

    {

        var domainService = this._domainService;
        if (domainService == null)

            domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(NFSeDomainService)) as NFSeDomainService;

        // Whatever ValidateAuthorization returns is handed back unchanged. No result is cached
        // between calls.
        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.NFSe.EnviarLoteRpsResposta", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);

    }

    private NFSeDomainService _domainService = null;

    public AuthorizationResult Authorize(NFSeDomainService domainService = null)

    {

		this._domainService = domainService;

        return this.IsAuthorized(null, null);

    }
}
    /// <summary>
    /// Query counterpart, which passes AuthorizationType.Query for the same resource name.
    /// </summary>
    public class EnviarLoteRpsRespostaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute

{
	
    protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)

    {

        var domainService = this._domainService;
        if (domainService == null)

            domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(NFSeDomainService)) as NFSeDomainService;

        // Worked case: Authorize() with no argument stores null and passes a null context, so
        // headers come from ServiceHelper.GetHttpHeaders().
        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.NFSe.EnviarLoteRpsResposta", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);

    }

    private NFSeDomainService _domainService = null;

    public AuthorizationResult Authorize(NFSeDomainService domainService = null)

    {

		this._domainService = domainService;

        return this.IsAuthorized(null, null);

    }
}
    /// <summary>
    /// Plain variant for BeltaroEnviarLoteRpsEnvio: always allows, with no call to the permission
    /// service.
    /// </summary>
    public class BeltaroEnviarLoteRpsEnvioUpdateCustomAuthorizationAttribute : AuthorizationAttribute

{
	
    protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)

    {

        return AuthorizationResult.Allowed;        
    }
}
    /// <summary>
    /// Insert variant for BeltaroEnviarLoteRpsEnvio, which returns Allowed in the same way.
    /// </summary>
    public class BeltaroEnviarLoteRpsEnvioInsertCustomAuthorizationAttribute : AuthorizationAttribute

{
	
    protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)

    {

        return AuthorizationResult.Allowed;        
    }
}
    /// <summary>
    /// Delete variant, which returns Allowed without any check.
    /// </summary>
    public class BeltaroEnviarLoteRpsEnvioDeleteCustomAuthorizationAttribute : AuthorizationAttribute

{
	
    protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)

    {

        return AuthorizationResult.Allowed;        
    }
}
    /// <summary>
    /// Query variant, which returns Allowed without any check.
    /// </summary>
    public class BeltaroEnviarLoteRpsEnvioQueryCustomAuthorizationAttribute : AuthorizationAttribute

{
	
    protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)

    {

        return AuthorizationResult.Allowed;        
    }
}
    /// <summary>
    /// Asks for update rights on BeltaroEnviarLoteRpsEnvio. The service given to Authorize is used
    /// when there is one; otherwise it is looked up from each call's context and not kept on the
    /// attribute instance.
    /// </summary>
    public class BeltaroEnviarLoteRpsEnvioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute

{
	
    protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)

    {

        var domainService = this._domainService;
        if (domainService == null)

            domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(NFSeDomainService)) as NFSeDomainService;

        // Uses the resource name BeltaroEnviarLoteRpsEnvio, so its rights are checked apart from
        // those of EnviarLoteRpsResposta.
        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.NFSe.BeltaroEnviarLoteRpsEnvio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);

    }

    private NFSeDomainService _domainService = null;

    /// <summary>
    /// Calling this with a service leaves that service stored on the instance. A later framework
    /// call then uses it in place of the context's service.
    /// </summary>
    public AuthorizationResult Authorize(NFSeDomainService domainService = null)

    {

		this._domainService = domainService;

        // Returns the permission service's answer for Update on this resource.
        return this.IsAuthorized(null, null);

    }
}
    /// <summary>
    /// Asks for insert rights on BeltaroEnviarLoteRpsEnvio. The service given to Authorize is used
    /// when there is one; otherwise it is looked up from each call's context and not kept on the
    /// attribute instance.
    /// </summary>
    public class BeltaroEnviarLoteRpsEnvioInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute

{
	
    protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)

    {

        var domainService = this._domainService;
        if (domainService == null)

            domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(NFSeDomainService)) as NFSeDomainService;

        // Same as the update variant, except that it passes AuthorizationType.Insert.
        return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.NFSe.BeltaroEnviarLoteRpsEnvio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);

    }

    private NFSeDomainService _domainService = null;

    /// <summary>
    /// Stores the given service, or null, then validates at once with no principal and no context.
    /// </summary>
    public AuthorizationResult Authorize(NFSeDomainService domainService = null)

    {

		this._domainService = domainService;

        return this.IsAuthorized(null, null);

    }
}
    
    
}
