/*
 * Authorization attributes for the MegaEpcDetalhe, MegaEpcMov, MegaEpcMovItem, MegaEpcMovLog and
 * MegaEpcMovWs entities, one per operation. For the last four entities each operation has a plain
 * attribute that returns Allowed unconditionally and an Auto attribute that calls
 * BeltaroAutorization.ValidateAuthorization with an operation type, a fixed resource name and a
 * set of headers. MegaEpcDetalhe has only Auto attributes, for query and delete. An Auto attribute
 * runs either through the framework, which passes a context, or through Authorize, which stores
 * the given service and calls IsAuthorized with both arguments null. The headers come from the
 * resolved LjMsgRFIDLDomainService, or from ServiceHelper.GetHttpHeaders when no service is found.
 */
#region Imports
using System.ComponentModel.DataAnnotations;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Business.Tools;
using Beltaro.Tools;
#endregion

namespace Beltaro.ETL9004.BO.LjMsgRFIDL
{
    #region MegaEpcDetalhe

	#region QueryAuthorization

	/// <summary>
	/// Query check for MegaEpcDetalhe. The framework can apply it as an attribute, or code can run
	/// it directly through Authorize; both routes end in the same IsAuthorized body.
	/// </summary>
	public class MegaEpcDetalheQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Query check for MegaEpcDetalhe. The principal argument is ignored, and the decision is
		/// made only by BeltaroAutorization.ValidateAuthorization.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal,
			AuthorizationContext authorizationContext)
		{
			// The service given to Authorize is used when there is one; otherwise it is looked up
			// from this call's context and not kept on the attribute instance, which the framework
			// shares between requests.
			var domainService = _domainService;
			if (domainService == null)
			{
				// If the context holds no LjMsgRFIDLDomainService, the as-cast yields null and the
				// header fallback on the next line takes over. A call made through Authorize()
				// without a service reaches this line with a null context, so it resolves nothing
				// here.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjMsgRFIDLDomainService)) as LjMsgRFIDLDomainService;
			}
			// The result is exactly what ValidateAuthorization returns, and the resource string is
			// fixed for each class. Example: Authorize(svc) sends svc.Headers, while Authorize(),
			// or a framework context without the service, sends ServiceHelper.GetHttpHeaders().
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        /// <summary>
        /// Holds the service passed to the latest Authorize call and stays set on this instance
        /// after that call. Calling Authorize with no argument resets it to null.
        /// </summary>
        private LjMsgRFIDLDomainService _domainService;
        /// <summary>
        /// Runs the check outside the framework pipeline. Pass the service whose Headers should be
        /// validated, or omit it to validate the current HTTP request's headers.
        /// </summary>
        public AuthorizationResult Authorize(LjMsgRFIDLDomainService domainService = null)
        {
            _domainService = domainService;
            // Both arguments are null because IsAuthorized ignores the principal, and a null
            // context skips the GetService lookup. That leaves _domainService or the HTTP headers
            // as the only sources.
            return IsAuthorized(null, null);
        }
	}

	#endregion

	#region DeleteAuthorization

	/// <summary>
	/// Delete check for MegaEpcDetalhe. It resolves the service and headers in the same order as
	/// the query check above and sends AuthorizationType.Delete.
	/// </summary>
	public class MegaEpcDetalheDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal,
			AuthorizationContext authorizationContext)
		{
			// A service stored by Authorize takes priority over anything the context could supply,
			// so a direct call validates the headers of the service it was given.
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjMsgRFIDLDomainService)) as LjMsgRFIDLDomainService;
			}
			// MegaEpcDetalhe has only checked attributes in this file, so its delete result comes
			// solely from ValidateAuthorization for the Delete type and this resource name.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcDetalhe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjMsgRFIDLDomainService _domainService;
        /// <summary>
        /// The same contract as the query Authorize: a supplied service provides the headers, and
        /// no service means the request's HTTP headers are used.
        /// </summary>
        public AuthorizationResult Authorize(LjMsgRFIDLDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}

	#endregion
    #endregion

    #region MegaEpcMov

	#region QueryAuthorization

	/// <summary>
	/// Grants MegaEpcMov queries unconditionally. Neither the principal, the context nor any
	/// headers are read, so applying this attribute places no restriction on the operation.
	/// </summary>
	public class MegaEpcMovQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal,
			AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Checked query for MegaEpcMov. The MegaEpcMovItem and MegaEpcMovWs attributes send this same
	/// resource name, so all three pass identical resource and operation pairs to
	/// ValidateAuthorization.
	/// </summary>
	public class MegaEpcMovQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal,
			AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				// This lookup runs only when Authorize left the field null. The cast rejects a
				// service object of any other type, which then counts as no service.
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjMsgRFIDLDomainService)) as LjMsgRFIDLDomainService;
			}
			// The operation type, the MegaEpcMov resource name and the resolved headers are the
			// only inputs to the decision.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMov", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        /// <summary>
        /// Authorize() without an argument resets this to null. Otherwise the last service given
        /// stays in use for later checks made through this instance.
        /// </summary>
        private LjMsgRFIDLDomainService _domainService;
        public AuthorizationResult Authorize(LjMsgRFIDLDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}

	#endregion

	#region DeleteAuthorization

	/// <summary>
	/// Delete permission for MegaEpcMov that returns Allowed for any caller and any context.
	/// </summary>
	public class MegaEpcMovDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal,
			AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Checked delete for MegaEpcMov. Its flow matches the query check, with
	/// AuthorizationType.Delete sent instead.
	/// </summary>
	public class MegaEpcMovDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal,
			AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjMsgRFIDLDomainService)) as LjMsgRFIDLDomainService;
			}
			// Example: a framework call whose context supplies service s validates s.Headers, and
			// a direct Authorize(s) validates the same headers without needing a context.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMov", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        private LjMsgRFIDLDomainService _domainService;
        /// <summary>
        /// Store the service first, because IsAuthorized reads the field rather than a parameter.
        /// </summary>
        public AuthorizationResult Authorize(LjMsgRFIDLDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}

	#endregion
    #region InsertAuthorization

    /// <summary>
    /// Insert permission for MegaEpcMov that returns Allowed without inspecting any input.
    /// </summary>
    public class MegaEpcMovInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}

	/// <summary>
	/// Checked insert for MegaEpcMov. It sends AuthorizationType.Insert with the MegaEpcMov
	/// resource name.
	/// </summary>
	public class MegaEpcMovInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjMsgRFIDLDomainService)) as LjMsgRFIDLDomainService;
            }
            // With no stored service and no service in the context, the headers of the current
            // HTTP request are what gets validated.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMov", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private LjMsgRFIDLDomainService _domainService;
	    /// <summary>
	    /// Passing a service here makes its Headers the input. Passing nothing clears the field and
	    /// falls back to the HTTP headers.
	    /// </summary>
	    public AuthorizationResult Authorize(LjMsgRFIDLDomainService domainService = null)
	    {
	        _domainService = domainService;
            return IsAuthorized(null, null);
	    }
	}

    #endregion

    #region UpdateAuthorization

    /// <summary>
    /// Update permission for MegaEpcMov that returns Allowed whatever the principal or context.
    /// </summary>
    public class MegaEpcMovUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}

	/// <summary>
	/// Checked update for MegaEpcMov, using the same service, context and HTTP resolution chain as
	/// the other checked attributes.
	/// </summary>
	public class MegaEpcMovUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjMsgRFIDLDomainService)) as LjMsgRFIDLDomainService;
            }
            // Update uses its own AuthorizationType value, so this decision can differ from the
            // query or insert decision for the same resource and headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMov", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private LjMsgRFIDLDomainService _domainService;
	    /// <summary>
	    /// Direct entry point. The optional service supplies the headers, and the null arguments to
	    /// IsAuthorized make the context irrelevant.
	    /// </summary>
	    public AuthorizationResult Authorize(LjMsgRFIDLDomainService domainService = null)
	    {
	        _domainService = domainService;
            return IsAuthorized(null, null);
	    }
	}

    #endregion
    #endregion

    #region MegaEpcMovItem

	#region QueryAuthorization

	/// <summary>
	/// Query permission for MegaEpcMovItem that returns Allowed unconditionally.
	/// </summary>
	public class MegaEpcMovItemQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal,
			AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Query check applied to MegaEpcMovItem. The resource name it sends is
	/// "Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMov", so the central component answers with whatever
	/// is configured under that name.
	/// </summary>
	public class MegaEpcMovItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal,
			AuthorizationContext authorizationContext)
		{
			// A service set through Authorize is used in preference to the context lookup below.
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjMsgRFIDLDomainService)) as LjMsgRFIDLDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMov", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        private LjMsgRFIDLDomainService _domainService;
        public AuthorizationResult Authorize(LjMsgRFIDLDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}

	#endregion

	#region DeleteAuthorization

	/// <summary>
	/// Delete permission for MegaEpcMovItem that grants every request.
	/// </summary>
	public class MegaEpcMovItemDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal,
			AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Checked delete for MegaEpcMovItem, resolved with the MegaEpcMov resource name rather than a
	/// name of its own.
	/// </summary>
	public class MegaEpcMovItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal,
			AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjMsgRFIDLDomainService)) as LjMsgRFIDLDomainService;
			}
			// The arguments match those of a MegaEpcMov delete check made with the same headers,
			// so ValidateAuthorization receives no input that could separate the two.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMov", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        private LjMsgRFIDLDomainService _domainService;
        /// <summary>
        /// Stores the optional service and then evaluates the check with a null principal and a
        /// null context.
        /// </summary>
        public AuthorizationResult Authorize(LjMsgRFIDLDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}

	#endregion
    #region InsertAuthorization

    /// <summary>
    /// Insert permission for MegaEpcMovItem that returns Allowed with no checks.
    /// </summary>
    public class MegaEpcMovItemInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}

	/// <summary>
	/// Checked insert for MegaEpcMovItem under the MegaEpcMov resource name.
	/// </summary>
	public class MegaEpcMovItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjMsgRFIDLDomainService)) as LjMsgRFIDLDomainService;
            }
            // Insert type plus the shared MegaEpcMov resource name. Headers come from the service
            // when one is resolved, otherwise from the HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMov", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private LjMsgRFIDLDomainService _domainService;
	    public AuthorizationResult Authorize(LjMsgRFIDLDomainService domainService = null)
	    {
	        _domainService = domainService;
            return IsAuthorized(null, null);
	    }
	}

    #endregion

    #region UpdateAuthorization

    /// <summary>
    /// Update permission for MegaEpcMovItem that grants all requests.
    /// </summary>
    public class MegaEpcMovItemUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}

	/// <summary>
	/// Checked update for MegaEpcMovItem. Like its siblings, it reports under the MegaEpcMov
	/// resource name.
	/// </summary>
	public class MegaEpcMovItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjMsgRFIDLDomainService)) as LjMsgRFIDLDomainService;
            }
            // Example: with Authorize() and no service, this validates
            // ServiceHelper.GetHttpHeaders() for Update on the MegaEpcMov resource.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMov", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private LjMsgRFIDLDomainService _domainService;
	    public AuthorizationResult Authorize(LjMsgRFIDLDomainService domainService = null)
	    {
	        _domainService = domainService;
            return IsAuthorized(null, null);
	    }
	}

    #endregion
    #endregion

    #region MegaEpcMovLog

	#region QueryAuthorization

	/// <summary>
	/// Query permission for MegaEpcMovLog that returns Allowed unconditionally.
	/// </summary>
	public class MegaEpcMovLogQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal,
			AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Query permission for MegaEpcMovLog, checked under its own resource name
	/// "Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMovLog".
	/// </summary>
	public class MegaEpcMovLogQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal,
			AuthorizationContext authorizationContext)
		{
			// Resolution order: the stored service first, then the context's service, then
			// nothing, in which case the HTTP headers are used below.
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjMsgRFIDLDomainService)) as LjMsgRFIDLDomainService;
			}
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMovLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        private LjMsgRFIDLDomainService _domainService;
        public AuthorizationResult Authorize(LjMsgRFIDLDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}

	#endregion

	#region DeleteAuthorization

	/// <summary>
	/// Delete permission for MegaEpcMovLog that returns Allowed for every caller.
	/// </summary>
	public class MegaEpcMovLogDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal,
			AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Checked delete for MegaEpcMovLog. It sends its own resource name, unlike the Item and Ws
	/// attributes.
	/// </summary>
	public class MegaEpcMovLogDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal,
			AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjMsgRFIDLDomainService)) as LjMsgRFIDLDomainService;
			}
			// Only the Delete type and the MegaEpcMovLog name distinguish this call from the other
			// MegaEpcMovLog checks.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMovLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        private LjMsgRFIDLDomainService _domainService;
        public AuthorizationResult Authorize(LjMsgRFIDLDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}

	#endregion
    #region InsertAuthorization

    /// <summary>
    /// Insert permission for MegaEpcMovLog that grants every request without inspection.
    /// </summary>
    public class MegaEpcMovLogInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}

	/// <summary>
	/// Checked insert for MegaEpcMovLog, resolved under the MegaEpcMovLog resource name.
	/// </summary>
	public class MegaEpcMovLogInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjMsgRFIDLDomainService)) as LjMsgRFIDLDomainService;
            }
            // If the context exposes a service of a different type, the cast yields null and the
            // HTTP headers are validated instead.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMovLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private LjMsgRFIDLDomainService _domainService;
	    public AuthorizationResult Authorize(LjMsgRFIDLDomainService domainService = null)
	    {
	        _domainService = domainService;
            return IsAuthorized(null, null);
	    }
	}

    #endregion

    #region UpdateAuthorization

    /// <summary>
    /// Update permission for MegaEpcMovLog that returns Allowed regardless of input.
    /// </summary>
    public class MegaEpcMovLogUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}

	/// <summary>
	/// Checked update for MegaEpcMovLog, following the same service-then-HTTP header resolution as
	/// the rest of the file.
	/// </summary>
	public class MegaEpcMovLogUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjMsgRFIDLDomainService)) as LjMsgRFIDLDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMovLog", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private LjMsgRFIDLDomainService _domainService;
	    /// <summary>
	    /// A direct call with a service makes that service's Headers the input for this and any
	    /// later check on the same instance, until Authorize is called again.
	    /// </summary>
	    public AuthorizationResult Authorize(LjMsgRFIDLDomainService domainService = null)
	    {
	        _domainService = domainService;
            return IsAuthorized(null, null);
	    }
	}

    #endregion
    #endregion

    #region MegaEpcMovWs

	#region QueryAuthorization

	/// <summary>
	/// Query permission for MegaEpcMovWs that returns Allowed unconditionally.
	/// </summary>
	public class MegaEpcMovWsQueryCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal,
			AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Checked query for MegaEpcMovWs. It sends the MegaEpcMov resource name, so it matches the
	/// MegaEpcMov query check in every argument.
	/// </summary>
	public class MegaEpcMovWsQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal,
			AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjMsgRFIDLDomainService)) as LjMsgRFIDLDomainService;
			}
			// The decision depends only on the Query type, the MegaEpcMov name and the chosen
			// headers; the principal is never read.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMov", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        private LjMsgRFIDLDomainService _domainService;
        public AuthorizationResult Authorize(LjMsgRFIDLDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}

	#endregion

	#region DeleteAuthorization

	/// <summary>
	/// Delete permission for MegaEpcMovWs that grants all requests.
	/// </summary>
	public class MegaEpcMovWsDeleteCustomAuthorizationAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal,
			AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}

	/// <summary>
	/// Checked delete for MegaEpcMovWs under the MegaEpcMov resource name.
	/// </summary>
	public class MegaEpcMovWsDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
		protected override AuthorizationResult IsAuthorized(IPrincipal principal,
			AuthorizationContext authorizationContext)
		{
			var domainService = _domainService;
			if (domainService == null)
			{
				domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjMsgRFIDLDomainService)) as LjMsgRFIDLDomainService;
			}
			// With service s resolved, this sends (Delete, MegaEpcMov, s.Headers), the same
			// arguments as the MegaEpcMov and MegaEpcMovItem delete checks.
			return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMov", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
		}

        private LjMsgRFIDLDomainService _domainService;
        public AuthorizationResult Authorize(LjMsgRFIDLDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
	}

	#endregion
    #region InsertAuthorization

    /// <summary>
    /// Insert permission for MegaEpcMovWs that returns Allowed with no inspection.
    /// </summary>
    public class MegaEpcMovWsInsertCustomAuthorizationAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}

	/// <summary>
	/// Checked insert for MegaEpcMovWs. It reuses the MegaEpcMov resource name like the other Ws
	/// attributes.
	/// </summary>
	public class MegaEpcMovWsInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjMsgRFIDLDomainService)) as LjMsgRFIDLDomainService;
            }
            // No stored service and no context service means the current HTTP request's headers
            // are validated.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMov", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private LjMsgRFIDLDomainService _domainService;
	    public AuthorizationResult Authorize(LjMsgRFIDLDomainService domainService = null)
	    {
	        _domainService = domainService;
            return IsAuthorized(null, null);
	    }
	}

    #endregion

    #region UpdateAuthorization

    /// <summary>
    /// Update permission for MegaEpcMovWs that returns Allowed for any caller.
    /// </summary>
    public class MegaEpcMovWsUpdateCustomAuthorizationAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}

	/// <summary>
	/// Checked update for MegaEpcMovWs, resolved under the MegaEpcMov resource name with the Update
	/// type.
	/// </summary>
	public class MegaEpcMovWsUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof (LjMsgRFIDLDomainService)) as LjMsgRFIDLDomainService;
            }
            // The headers come from the resolved service when present, otherwise from
            // ServiceHelper.GetHttpHeaders.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.ETL9004.BO.LjMsgRFIDL.MegaEpcMov", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        private LjMsgRFIDLDomainService _domainService;
	    /// <summary>
	    /// The field is set before the call because IsAuthorized reads the service from it; the
	    /// null context rules out any other service source.
	    /// </summary>
	    public AuthorizationResult Authorize(LjMsgRFIDLDomainService domainService = null)
	    {
	        _domainService = domainService;
            return IsAuthorized(null, null);
	    }
	}

    #endregion
    #endregion
}
