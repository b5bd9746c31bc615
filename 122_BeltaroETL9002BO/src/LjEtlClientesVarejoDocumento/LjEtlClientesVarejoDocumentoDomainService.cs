/*
 * Supplies an authorization attribute that admits every caller, and a service provider that hands
 * out one fixed domain service instance.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.ETL9002.BO.LjEtlClientesVarejoDocumento
{

public class LjEtlClientesVarejoDocumentoDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
{
    #region Overrides of AuthorizationAttribute

    /// <summary>
    /// Ignores both the principal and the context, so every request passes, even one with a null
    /// principal.
    /// </summary>
    protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
    {
        return AuthorizationResult.Allowed;
    }

    #endregion
}

public class LjEtlClientesVarejoDocumentoServiceProvider : IServiceProvider
{
    /// <summary>
    /// Initializes a new instance of the <see cref="LjEtlClientesVarejoDocumentoServiceProvider"/> class.
    /// </summary>
    /// <param name="serviceInstance">The service instance.</param>
    public LjEtlClientesVarejoDocumentoServiceProvider(LjEtlClientesVarejoDocumentoDomainService serviceInstance)
    {
        this.instance = serviceInstance;
    }

    /// <summary>
    /// Set once by the constructor and never replaced afterwards.
    /// </summary>
    private LjEtlClientesVarejoDocumentoDomainService instance;

    /// <summary>
    /// Gets the service.
    /// </summary>
    /// <param name="serviceType">Type of the service.</param>
    /// <returns>The service object</returns>
    public object GetService(Type serviceType)
    {
        // Returns the constructor's instance whatever serviceType asks for, so a null or unrelated
        // type still gets the domain service.
        return this.instance;
    }

}
}
