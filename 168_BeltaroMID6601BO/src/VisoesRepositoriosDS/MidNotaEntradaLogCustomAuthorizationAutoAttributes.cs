namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Security.Principal;
    using System.Xml.Serialization;
    using Beltaro.Business.Tools;
    using TCS0101.BO;
    using Beltaro.MID6601.BO;
    using Beltaro.MID6601.EDM;
    using Beltaro.Tools;


    /// <summary>
    /// Identifica os logs de entrada de notas recebidas pelo MID.
    /// </summary>
    public class MidNotaEntradaLogInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        // Stores the DomainService associated with this instance
        private VisoesRepositoriosDSDomainService _domainService;

        /// <summary>
        /// Asks the central authorization for Insert rights. It passes the domain service's headers
        /// when a service is known, and the current HTTP request's headers otherwise.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService : null;
            }
            // The three attributes in this file differ only in AuthorizationType. The resource
            // name and the final false are the same in each.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        /// <summary>
        /// Runs the check from code instead of the framework pipeline. Passing null, or nothing,
        /// clears any stored service, so the headers then come from ServiceHelper.GetHttpHeaders().
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            _domainService = domainService;
            // With a null context the lookup above yields null, so the field keeps the value just
            // assigned. The principal argument is never read.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Identifica os logs de entrada de notas recebidas pelo MID.
    /// </summary>
    public class MidNotaEntradaLogDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        // Stores the DomainService associated with this instance
        private VisoesRepositoriosDSDomainService _domainService;

        /// <summary>
        /// Same flow as the insert attribute, but checks Delete rights.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService : null;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            // Overwrites any service stored by an earlier framework call on this instance.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Identifica os logs de entrada de notas recebidas pelo MID.
    /// </summary>
    public class MidNotaEntradaLogQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        // Stores the DomainService associated with this instance
        private VisoesRepositoriosDSDomainService _domainService;

        /// <summary>
        /// Same flow, but checks Query rights.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(VisoesRepositoriosDSDomainService)) as VisoesRepositoriosDSDomainService : null;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.VisoesRepositoriosDS.MidNota", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(VisoesRepositoriosDSDomainService domainService = null)
        {
            // A null argument here makes the headers come from the current HTTP request.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
