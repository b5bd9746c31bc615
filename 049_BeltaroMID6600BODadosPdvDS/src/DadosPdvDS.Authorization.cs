using Beltaro.Tools;
using System.Web;
using System.Web.Services;
using Beltaro.Data;
using Beltaro.MID6600.BO.DadosPdvDS;
using System.Data.Common;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.ServiceModel.DomainServices.Hosting;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Newtonsoft.Json;

namespace Beltaro.MID6600.BO.DadosPdvDS
{
	/// <summary>
	/// This rule covers inserting lacres. It asks BeltaroAutorization for Create permission on the
	/// key "Beltaro.MID6600.BO.DadosPdvDS.lacres". The key is passed as a literal string, so
	/// renaming the type does not change which permission is checked.
	/// </summary>
	public class lacresInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Permite que uma regra de Autorização *custom* acesse o Domain
        /// Service. Isto é importante para que as políticas de acesso
        /// possam ler informações de contexto (ex: Headers) presentes
        /// neste.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Este método ficará registrado dentro do atributo do método Authorize, 
        /// usado na policy lacresRules.cs
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

			// containsHmacKey será setado para true se o metodo for chamado via controller,
			// e que o link / rota seja HMAC (e não os outros: Forms ou Windows)
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.MID6600.BO.DadosPdvDS.lacres", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        /// <summary>
        /// Lets code run the same insert rule for lacres directly, outside the RIA Services
        /// attribute pipeline. It can hand in the domain service whose Headers should be checked.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            // This overwrites the stored service, also with null. Passing null means the call
            // below has no context to find a service in, so the check reads the current HTTP
            // headers.
            this._domainService = domainService;
            // Both arguments are null, so the result rests only on the headers chosen above. The
            // principal is never read by IsAuthorized.
            return this.IsAuthorized(null, null);
        }

    }

	/// <summary>
	/// This rule covers deleting lacres. It uses the same lookup and header fallback as the insert
	/// rule and sends AuthorizationType.Delete.
	/// </summary>
	public class lacresDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Permite que uma regra de Autorização *custom* acesse o Domain
        /// Service. Isto é importante para que as políticas de acesso
        /// possam ler informações de contexto (ex: Headers) presentes
        /// neste.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Este método ficará registrado dentro do atributo do método Authorize, 
        /// usado na policy lacresRules.cs
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

			// containsHmacKey será setado para true se o metodo for chamado via controller,
			// e que o link / rota seja HMAC (e não os outros: Forms ou Windows)
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.MID6600.BO.DadosPdvDS.lacres", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        /// <summary>
        /// Same direct entry point as the insert rule. A null argument makes the check use the
        /// current HTTP headers.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

	/// <summary>
	/// This rule covers querying lacres. It sends AuthorizationType.Query on the same key as the
	/// other lacres rules.
	/// </summary>
	public class lacresQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Permite que uma regra de Autorização *custom* acesse o Domain
        /// Service. Isto é importante para que as políticas de acesso
        /// possam ler informações de contexto (ex: Headers) presentes
        /// neste.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Este método ficará registrado dentro do atributo do método Authorize, 
        /// usado na policy lacresRules.cs
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

			// containsHmacKey será setado para true se o metodo for chamado via controller,
			// e que o link / rota seja HMAC (e não os outros: Forms ou Windows)
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.MID6600.BO.DadosPdvDS.lacres", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        /// <summary>
        /// Same direct entry point as the other lacres rules. The stored service stays on this
        /// instance for later IsAuthorized calls.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

	/// <summary>
	/// This rule grants every update of LogProcessoServidor. Principal and context are never read,
	/// so neither the user nor any header affects the result.
	/// </summary>
	public class LogProcessoServidorUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// This rule grants every insert of LogProcessoServidor, without reading principal or context.
	/// </summary>
	public class LogProcessoServidorInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// This rule grants every delete of LogProcessoServidor, without reading principal or context.
	/// </summary>
	public class LogProcessoServidorDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// This rule grants every query of LogProcessoServidor, without reading principal or context.
	/// </summary>
	public class LogProcessoServidorQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// This header-based rule covers updating LogProcessoServidor and sends
	/// AuthorizationType.Update. It follows the same service lookup and HTTP header fallback as the
	/// lacres rules.
	/// </summary>
	public class LogProcessoServidorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Permite que uma regra de Autorização *custom* acesse o Domain
        /// Service. Isto é importante para que as políticas de acesso
        /// possam ler informações de contexto (ex: Headers) presentes
        /// neste.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Este método ficará registrado dentro do atributo do método Authorize, 
        /// usado na policy LogProcessoServidorRules.cs
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

			// containsHmacKey será setado para true se o metodo for chamado via controller,
			// e que o link / rota seja HMAC (e não os outros: Forms ou Windows)
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.MID6600.BO.DadosPdvDS.LogProcessoServidor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

	/// <summary>
	/// This header-based rule covers inserting LogProcessoServidor. Insert maps to
	/// AuthorizationType.Insert.
	/// </summary>
	public class LogProcessoServidorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Permite que uma regra de Autorização *custom* acesse o Domain
        /// Service. Isto é importante para que as políticas de acesso
        /// possam ler informações de contexto (ex: Headers) presentes
        /// neste.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Este método ficará registrado dentro do atributo do método Authorize, 
        /// usado na policy LogProcessoServidorRules.cs
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

			// containsHmacKey será setado para true se o metodo for chamado via controller,
			// e que o link / rota seja HMAC (e não os outros: Forms ou Windows)
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.MID6600.BO.DadosPdvDS.LogProcessoServidor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

	/// <summary>
	/// This header-based rule covers deleting LogProcessoServidor and sends
	/// AuthorizationType.Delete on the LogProcessoServidor key.
	/// </summary>
	public class LogProcessoServidorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Permite que uma regra de Autorização *custom* acesse o Domain
        /// Service. Isto é importante para que as políticas de acesso
        /// possam ler informações de contexto (ex: Headers) presentes
        /// neste.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Este método ficará registrado dentro do atributo do método Authorize, 
        /// usado na policy LogProcessoServidorRules.cs
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

			// containsHmacKey será setado para true se o metodo for chamado via controller,
			// e que o link / rota seja HMAC (e não os outros: Forms ou Windows)
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.MID6600.BO.DadosPdvDS.LogProcessoServidor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

	/// <summary>
	/// This header-based rule covers querying LogProcessoServidor and sends
	/// AuthorizationType.Query.
	/// </summary>
	public class LogProcessoServidorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Permite que uma regra de Autorização *custom* acesse o Domain
        /// Service. Isto é importante para que as políticas de acesso
        /// possam ler informações de contexto (ex: Headers) presentes
        /// neste.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Este método ficará registrado dentro do atributo do método Authorize, 
        /// usado na policy LogProcessoServidorRules.cs
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

			// containsHmacKey será setado para true se o metodo for chamado via controller,
			// e que o link / rota seja HMAC (e não os outros: Forms ou Windows)
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.MID6600.BO.DadosPdvDS.LogProcessoServidor", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

	/// <summary>
	/// This rule grants every update of LoteDelete, without reading principal or context.
	/// </summary>
	public class LoteDeleteUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// This rule grants every insert of LoteDelete, without reading principal or context.
	/// </summary>
	public class LoteDeleteInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// This rule grants every delete of LoteDelete, without reading principal or context.
	/// </summary>
	public class LoteDeleteDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// This rule grants every query of LoteDelete, without reading principal or context.
	/// </summary>
	public class LoteDeleteQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// This header-based rule covers updating LoteDelete and sends AuthorizationType.Update on the
	/// key "Beltaro.MID6600.BO.DadosPdvDS.LoteDelete".
	/// </summary>
	public class LoteDeleteUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Permite que uma regra de Autorização *custom* acesse o Domain
        /// Service. Isto é importante para que as políticas de acesso
        /// possam ler informações de contexto (ex: Headers) presentes
        /// neste.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Este método ficará registrado dentro do atributo do método Authorize, 
        /// usado na policy LoteDeleteRules.cs
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

			// containsHmacKey será setado para true se o metodo for chamado via controller,
			// e que o link / rota seja HMAC (e não os outros: Forms ou Windows)
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.MID6600.BO.DadosPdvDS.LoteDelete", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

	/// <summary>
	/// This header-based rule covers inserting LoteDelete. As in the other insert rules, the
	/// operation sent is AuthorizationType.Insert.
	/// </summary>
	public class LoteDeleteInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Permite que uma regra de Autorização *custom* acesse o Domain
        /// Service. Isto é importante para que as políticas de acesso
        /// possam ler informações de contexto (ex: Headers) presentes
        /// neste.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Este método ficará registrado dentro do atributo do método Authorize, 
        /// usado na policy LoteDeleteRules.cs
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

			// containsHmacKey será setado para true se o metodo for chamado via controller,
			// e que o link / rota seja HMAC (e não os outros: Forms ou Windows)
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.MID6600.BO.DadosPdvDS.LoteDelete", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

	/// <summary>
	/// This header-based rule covers deleting LoteDelete and sends AuthorizationType.Delete.
	/// </summary>
	public class LoteDeleteDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Permite que uma regra de Autorização *custom* acesse o Domain
        /// Service. Isto é importante para que as políticas de acesso
        /// possam ler informações de contexto (ex: Headers) presentes
        /// neste.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Este método ficará registrado dentro do atributo do método Authorize, 
        /// usado na policy LoteDeleteRules.cs
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

			// containsHmacKey será setado para true se o metodo for chamado via controller,
			// e que o link / rota seja HMAC (e não os outros: Forms ou Windows)
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.MID6600.BO.DadosPdvDS.LoteDelete", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

	/// <summary>
	/// This header-based rule covers querying LoteDelete and sends AuthorizationType.Query.
	/// </summary>
	public class LoteDeleteQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Permite que uma regra de Autorização *custom* acesse o Domain
        /// Service. Isto é importante para que as políticas de acesso
        /// possam ler informações de contexto (ex: Headers) presentes
        /// neste.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Este método ficará registrado dentro do atributo do método Authorize, 
        /// usado na policy LoteDeleteRules.cs
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

			// containsHmacKey será setado para true se o metodo for chamado via controller,
			// e que o link / rota seja HMAC (e não os outros: Forms ou Windows)
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.MID6600.BO.DadosPdvDS.LoteDelete", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

	/// <summary>
	/// This rule grants every update of MidConcilicacaoIntegrador, without reading principal or
	/// context.
	/// </summary>
	public class MidConcilicacaoIntegradorUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// This rule grants every insert of MidConcilicacaoIntegrador, without reading principal or
	/// context.
	/// </summary>
	public class MidConcilicacaoIntegradorInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// This rule grants every delete of MidConcilicacaoIntegrador, without reading principal or
	/// context.
	/// </summary>
	public class MidConcilicacaoIntegradorDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// This rule grants every query of MidConcilicacaoIntegrador, without reading principal or
	/// context.
	/// </summary>
	public class MidConcilicacaoIntegradorQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// This header-based rule covers updating MidConcilicacaoIntegrador. The key string must match
	/// the spelling the permission store uses, since it is passed unchanged to BeltaroAutorization.
	/// </summary>
	public class MidConcilicacaoIntegradorUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Permite que uma regra de Autorização *custom* acesse o Domain
        /// Service. Isto é importante para que as políticas de acesso
        /// possam ler informações de contexto (ex: Headers) presentes
        /// neste.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Este método ficará registrado dentro do atributo do método Authorize, 
        /// usado na policy MidConcilicacaoIntegradorRules.cs
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

			// containsHmacKey será setado para true se o metodo for chamado via controller,
			// e que o link / rota seja HMAC (e não os outros: Forms ou Windows)
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.MID6600.BO.DadosPdvDS.MidConcilicacaoIntegrador", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

	/// <summary>
	/// This header-based rule covers inserting MidConcilicacaoIntegrador. Insert maps to
	/// AuthorizationType.Insert.
	/// </summary>
	public class MidConcilicacaoIntegradorInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Permite que uma regra de Autorização *custom* acesse o Domain
        /// Service. Isto é importante para que as políticas de acesso
        /// possam ler informações de contexto (ex: Headers) presentes
        /// neste.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Este método ficará registrado dentro do atributo do método Authorize, 
        /// usado na policy MidConcilicacaoIntegradorRules.cs
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

			// containsHmacKey será setado para true se o metodo for chamado via controller,
			// e que o link / rota seja HMAC (e não os outros: Forms ou Windows)
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.MID6600.BO.DadosPdvDS.MidConcilicacaoIntegrador", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

	/// <summary>
	/// This header-based rule covers deleting MidConcilicacaoIntegrador and sends
	/// AuthorizationType.Delete.
	/// </summary>
	public class MidConcilicacaoIntegradorDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Permite que uma regra de Autorização *custom* acesse o Domain
        /// Service. Isto é importante para que as políticas de acesso
        /// possam ler informações de contexto (ex: Headers) presentes
        /// neste.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Este método ficará registrado dentro do atributo do método Authorize, 
        /// usado na policy MidConcilicacaoIntegradorRules.cs
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

			// containsHmacKey será setado para true se o metodo for chamado via controller,
			// e que o link / rota seja HMAC (e não os outros: Forms ou Windows)
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.MID6600.BO.DadosPdvDS.MidConcilicacaoIntegrador", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

	/// <summary>
	/// This header-based rule covers querying MidConcilicacaoIntegrador and sends
	/// AuthorizationType.Query.
	/// </summary>
	public class MidConcilicacaoIntegradorQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Permite que uma regra de Autorização *custom* acesse o Domain
        /// Service. Isto é importante para que as políticas de acesso
        /// possam ler informações de contexto (ex: Headers) presentes
        /// neste.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Este método ficará registrado dentro do atributo do método Authorize, 
        /// usado na policy MidConcilicacaoIntegradorRules.cs
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

			// containsHmacKey será setado para true se o metodo for chamado via controller,
			// e que o link / rota seja HMAC (e não os outros: Forms ou Windows)
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.MID6600.BO.DadosPdvDS.MidConcilicacaoIntegrador", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

	/// <summary>
	/// This rule grants every update of MidHostEntrada, without reading principal or context.
	/// </summary>
	public class MidHostEntradaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// This rule grants every insert of MidHostEntrada, without reading principal or context.
	/// </summary>
	public class MidHostEntradaInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// This rule grants every delete of MidHostEntrada, without reading principal or context.
	/// </summary>
	public class MidHostEntradaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// This rule grants every query of MidHostEntrada, without reading principal or context.
	/// </summary>
	public class MidHostEntradaQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// This header-based rule covers updating MidHostEntrada and sends AuthorizationType.Update on
	/// the MidHostEntrada key.
	/// </summary>
	public class MidHostEntradaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Permite que uma regra de Autorização *custom* acesse o Domain
        /// Service. Isto é importante para que as políticas de acesso
        /// possam ler informações de contexto (ex: Headers) presentes
        /// neste.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Este método ficará registrado dentro do atributo do método Authorize, 
        /// usado na policy MidHostEntradaRules.cs
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            // When no context and no stored service are present, as in a direct Authorize() call
            // with no argument, the headers come from the current HTTP request.
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

			// containsHmacKey será setado para true se o metodo for chamado via controller,
			// e que o link / rota seja HMAC (e não os outros: Forms ou Windows)
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.MID6600.BO.DadosPdvDS.MidHostEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }

	/// <summary>
	/// This header-based rule covers inserting MidHostEntrada. Insert maps to
	/// AuthorizationType.Insert.
	/// </summary>
	public class MidHostEntradaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Permite que uma regra de Autorização *custom* acesse o Domain
        /// Service. Isto é importante para que as políticas de acesso
        /// possam ler informações de contexto (ex: Headers) presentes
        /// neste.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        /// <summary>
        /// Este método ficará registrado dentro do atributo do método Authorize, 
        /// usado na policy MidHostEntradaRules.cs
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
            var domainService = this._domainService;
            if (domainService == null) domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

			// containsHmacKey será setado para true se o metodo for chamado via controller,
			// e que o link / rota seja HMAC (e não os outros: Forms ou Windows)
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.MID6600.BO.DadosPdvDS.MidHostEntrada", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        /// <summary>
        /// Same direct entry point as the other rules. Whatever is passed replaces the stored
        /// service before the check runs.
        /// </summary>
        public AuthorizationResult Authorize(Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;
            return this.IsAuthorized(null, null);
        }

    }
}
