/*
 * Checks permission for insert, delete, query and update requests on the LjvPedido records and
 * their LjvPedidoEntrega, LjvPedidoEntregaLista, LjvPedidoItem, LjvPedidoPgto and
 * LjvPedidoPgtoRateio parts, through twenty authorization attributes that differ only in class
 * name and the AuthorizationType they pass. Each check first finds an LjvEtlPedidoDomainService,
 * either one handed to Authorize or one resolved from the framework's AuthorizationContext. If
 * that service reports IsSecure, the request is allowed at once. Otherwise the decision goes to
 * BeltaroAutorization.ValidateAuthorization with the operation type, one fixed resource key shared
 * by all twenty classes, and request headers. The principal argument is never read, so identity
 * reaches the check only through those headers.
 */
namespace SolsaDex.BV.LjvEtlPedido{
    using System.Security.Principal;
    using System.ComponentModel.DataAnnotations;

    using Beltaro.Tools;
    using Beltaro.Business.Tools;

    /// <summary>
    /// Guards inserts with AuthorizationType.Insert. The LjvPedidoEntrega, LjvPedidoEntregaLista,
    /// LjvPedidoItem and LjvPedidoPgto insert attributes further down pass exactly the same type
    /// and resource key, so only the service or headers each one sees can tell their calls apart.
    /// </summary>
    public class LjvPedidoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Reached in two ways: from the framework with its context, or from Authorize with both
        /// arguments null. In neither case is principal used.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Auth

            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            // The as cast yields null when the context holds no matching service, which sends the
            // check down the header path rather than throwing. A null context skips GetService
            // entirely.
            if (domainService == null) { domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlPedidoDomainService)) as LjvEtlPedidoDomainService; }

            // For example, a service with IsSecure true gets Allowed without ValidateAuthorization
            // being called or any headers being read. A null service never takes this branch.
            if ((domainService != null) && (domainService.IsSecure))
            {
                return AuthorizationResult.Allowed;
            }

            // The resource key names LjvPedido here and in every other class, including the
            // Entrega, Item and Pgto ones, so the AuthorizationType is the only argument that
            // varies between the twenty checks. With no service found, headers come from
            // ServiceHelper.GetHttpHeaders instead of domainService.Headers. For example,
            // Authorize() with no argument reaches this line with AuthorizationType.Insert and
            // those headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlPedido#SolsaDex.BV.LjvEtlPedido.LjvPedido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

            #endregion
        }

        /// <summary>
        /// Starts null, so an attribute applied by the framework resolves its service from the
        /// context until Authorize is called on that same instance.
        /// </summary>
        private LjvEtlPedidoDomainService _domainService = null;

        /// <summary>
        /// Runs the check from code rather than through the attribute pipeline. The given service
        /// always overwrites the stored one, even when it is null.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlPedidoDomainService domainService = null)
        {
            // The stored value outlives this call. A later framework check on the same instance
            // therefore finds it in the field and uses it before any context lookup.
            this._domainService = domainService;
            // Because the context passed is null, the lookup step is skipped. Authorize(null)
            // therefore always falls through to ValidateAuthorization with the headers from
            // ServiceHelper.GetHttpHeaders.
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Delete counterpart of the LjvPedido insert attribute, where only AuthorizationType.Delete
    /// differs. The LjvPedidoEntrega, LjvPedidoEntregaLista, LjvPedidoItem and LjvPedidoPgto delete
    /// attributes below pass the same type and key.
    /// </summary>
    public class LjvPedidoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Auth

            var domainService = this._domainService;
            // The field is checked first and the context second, so a service set by Authorize
            // wins even when the framework's context offers another one.
            if (domainService == null) { domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlPedidoDomainService)) as LjvEtlPedidoDomainService; }

            if ((domainService != null) && (domainService.IsSecure))
            {
                return AuthorizationResult.Allowed;
            }

            // Whatever ValidateAuthorization returns is handed back unchanged. Apart from the
            // IsSecure shortcut, this method adds no allowance or denial of its own.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlPedido#SolsaDex.BV.LjvEtlPedido.LjvPedido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

            #endregion
        }

        /// <summary>
        /// Per-instance storage as in the insert attribute. Only another Authorize call changes it.
        /// </summary>
        private LjvEtlPedidoDomainService _domainService = null;

        /// <summary>
        /// Passing a service here skips the context lookup. For example, Authorize(svc) with
        /// svc.IsSecure false sends svc.Headers with AuthorizationType.Delete.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlPedidoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Checks read access with AuthorizationType.Query. LjvPedido has insert, delete and query
    /// attributes in this set but no update one, while LjvPedidoPgtoRateio further down has only an
    /// update one.
    /// </summary>
    public class LjvPedidoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Auth

            var domainService = this._domainService;
            if (domainService == null) { domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlPedidoDomainService)) as LjvEtlPedidoDomainService; }

            if ((domainService != null) && (domainService.IsSecure))
            {
                return AuthorizationResult.Allowed;
            }

            // Reads follow the same order as writes: a secure service allows the query outright,
            // and otherwise the shared key is validated for Query.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlPedido#SolsaDex.BV.LjvEtlPedido.LjvPedido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

            #endregion
        }

        private LjvEtlPedidoDomainService _domainService = null;

        /// <summary>
        /// With no service given, the query check runs against the headers returned by
        /// ServiceHelper.GetHttpHeaders.
        /// </summary>
        public AuthorizationResult Authorize(LjvEtlPedidoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// First of four attributes for LjvPedidoEntrega, which cover update, insert, delete and query
    /// in that order. The LjvPedidoEntregaLista, LjvPedidoItem and LjvPedidoPgto groups follow the
    /// same order.
    /// </summary>
    public class LjvPedidoEntregaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Auth

            var domainService = this._domainService;
            if (domainService == null) { domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlPedidoDomainService)) as LjvEtlPedidoDomainService; }

            if ((domainService != null) && (domainService.IsSecure))
            {
                return AuthorizationResult.Allowed;
            }

            // AuthorizationType.Update goes with the LjvPedido key, not a key naming
            // LjvPedidoEntrega. An update here and an update through LjvPedidoItem reach
            // ValidateAuthorization with the same two leading arguments.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlPedido#SolsaDex.BV.LjvEtlPedido.LjvPedido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

            #endregion
        }

        private LjvEtlPedidoDomainService _domainService = null;

        public AuthorizationResult Authorize(LjvEtlPedidoDomainService domainService = null)
        {
            // The argument is stored before the check runs, because with no context IsAuthorized
            // can find a service only through this field.
            this._domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Insert check for LjvPedidoEntrega. Its arguments are the same as those of the LjvPedido
    /// insert attribute at the top.
    /// </summary>
    public class LjvPedidoEntregaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Auth

            var domainService = this._domainService;
            if (domainService == null) { domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlPedidoDomainService)) as LjvEtlPedidoDomainService; }

            if ((domainService != null) && (domainService.IsSecure))
            {
                return AuthorizationResult.Allowed;
            }

            // Receives the same type and key as the LjvPedido insert check, so only the headers
            // distinguish the two requests.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlPedido#SolsaDex.BV.LjvEtlPedido.LjvPedido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

            #endregion
        }

        private LjvEtlPedidoDomainService _domainService = null;

        public AuthorizationResult Authorize(LjvEtlPedidoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Delete check for LjvPedidoEntrega. Like every class here, it resolves the service from the
    /// context only when none was stored by Authorize.
    /// </summary>
    public class LjvPedidoEntregaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Auth

            var domainService = this._domainService;
            if (domainService == null) { domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlPedidoDomainService)) as LjvEtlPedidoDomainService; }

            if ((domainService != null) && (domainService.IsSecure))
            {
                return AuthorizationResult.Allowed;
            }

            // The header source depends on the same null test as the IsSecure branch. A service
            // that is present but not secure still supplies its own Headers, and GetHttpHeaders is
            // used only when no service was found at all.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlPedido#SolsaDex.BV.LjvEtlPedido.LjvPedido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

            #endregion
        }

        private LjvEtlPedidoDomainService _domainService = null;

        public AuthorizationResult Authorize(LjvEtlPedidoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Query check for LjvPedidoEntrega.
    /// </summary>
    public class LjvPedidoEntregaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Auth

            var domainService = this._domainService;
            // The lookup asks the context for the LjvEtlPedidoDomainService type, and the cast
            // accepts only that type or a subclass of it.
            if (domainService == null) { domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlPedidoDomainService)) as LjvEtlPedidoDomainService; }

            if ((domainService != null) && (domainService.IsSecure))
            {
                return AuthorizationResult.Allowed;
            }

            // A non-secure or missing service ends here with AuthorizationType.Query against the
            // shared key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlPedido#SolsaDex.BV.LjvEtlPedido.LjvPedido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

            #endregion
        }

        private LjvEtlPedidoDomainService _domainService = null;

        public AuthorizationResult Authorize(LjvEtlPedidoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Update check for LjvPedidoEntregaLista, first of that group's four attributes.
    /// </summary>
    public class LjvPedidoEntregaListaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Auth

            var domainService = this._domainService;
            if (domainService == null) { domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlPedidoDomainService)) as LjvEtlPedidoDomainService; }

            if ((domainService != null) && (domainService.IsSecure))
            {
                return AuthorizationResult.Allowed;
            }

            // Same Update type and LjvPedido key as the LjvPedidoEntrega and LjvPedidoItem update
            // checks.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlPedido#SolsaDex.BV.LjvEtlPedido.LjvPedido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

            #endregion
        }

        private LjvEtlPedidoDomainService _domainService = null;

        public AuthorizationResult Authorize(LjvEtlPedidoDomainService domainService = null)
        {
            // Overwrites any service left by an earlier call, including with null, before the
            // check reads the field.
            this._domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Insert check for LjvPedidoEntregaLista.
    /// </summary>
    public class LjvPedidoEntregaListaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Auth

            var domainService = this._domainService;
            if (domainService == null) { domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlPedidoDomainService)) as LjvEtlPedidoDomainService; }

            if ((domainService != null) && (domainService.IsSecure))
            {
                return AuthorizationResult.Allowed;
            }

            // Insert requests here are judged on the same key as the other insert attributes, so a
            // permission granted for one insert applies equally to the others for the same
            // headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlPedido#SolsaDex.BV.LjvEtlPedido.LjvPedido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

            #endregion
        }

        private LjvEtlPedidoDomainService _domainService = null;

        public AuthorizationResult Authorize(LjvEtlPedidoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Delete check for LjvPedidoEntregaLista.
    /// </summary>
    public class LjvPedidoEntregaListaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Auth

            var domainService = this._domainService;
            if (domainService == null) { domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlPedidoDomainService)) as LjvEtlPedidoDomainService; }

            if ((domainService != null) && (domainService.IsSecure))
            {
                return AuthorizationResult.Allowed;
            }

            // No service found means the Delete check reads the headers from
            // ServiceHelper.GetHttpHeaders.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlPedido#SolsaDex.BV.LjvEtlPedido.LjvPedido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

            #endregion
        }

        private LjvEtlPedidoDomainService _domainService = null;

        public AuthorizationResult Authorize(LjvEtlPedidoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Query check for LjvPedidoEntregaLista.
    /// </summary>
    public class LjvPedidoEntregaListaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Auth

            var domainService = this._domainService;
            if (domainService == null) { domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlPedidoDomainService)) as LjvEtlPedidoDomainService; }

            if ((domainService != null) && (domainService.IsSecure))
            {
                return AuthorizationResult.Allowed;
            }

            // Returns the validator's result directly, as every attribute in this set does.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlPedido#SolsaDex.BV.LjvEtlPedido.LjvPedido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

            #endregion
        }

        private LjvEtlPedidoDomainService _domainService = null;

        public AuthorizationResult Authorize(LjvEtlPedidoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Update check for LjvPedidoItem, first of that group's four attributes.
    /// </summary>
    public class LjvPedidoItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Auth

            var domainService = this._domainService;
            if (domainService == null) { domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlPedidoDomainService)) as LjvEtlPedidoDomainService; }

            if ((domainService != null) && (domainService.IsSecure))
            {
                return AuthorizationResult.Allowed;
            }

            // For a service with IsSecure false, the check sends Update, the LjvPedido key and
            // that service's Headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlPedido#SolsaDex.BV.LjvEtlPedido.LjvPedido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

            #endregion
        }

        private LjvEtlPedidoDomainService _domainService = null;

        public AuthorizationResult Authorize(LjvEtlPedidoDomainService domainService = null)
        {
            // Callers that want the context lookup must call IsAuthorized through the framework
            // instead. This path passes no context, so only the service given here or the header
            // fallback can be used.
            this._domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Insert check for LjvPedidoItem.
    /// </summary>
    public class LjvPedidoItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Auth

            var domainService = this._domainService;
            if (domainService == null) { domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlPedidoDomainService)) as LjvEtlPedidoDomainService; }

            if ((domainService != null) && (domainService.IsSecure))
            {
                return AuthorizationResult.Allowed;
            }

            // Same arguments as the other insert checks.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlPedido#SolsaDex.BV.LjvEtlPedido.LjvPedido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

            #endregion
        }

        private LjvEtlPedidoDomainService _domainService = null;

        public AuthorizationResult Authorize(LjvEtlPedidoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Delete check for LjvPedidoItem.
    /// </summary>
    public class LjvPedidoItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Auth

            var domainService = this._domainService;
            if (domainService == null) { domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlPedidoDomainService)) as LjvEtlPedidoDomainService; }

            if ((domainService != null) && (domainService.IsSecure))
            {
                return AuthorizationResult.Allowed;
            }

            // Reached only when no service was found or the one found has IsSecure false.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlPedido#SolsaDex.BV.LjvEtlPedido.LjvPedido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

            #endregion
        }

        private LjvEtlPedidoDomainService _domainService = null;

        public AuthorizationResult Authorize(LjvEtlPedidoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Query check for LjvPedidoItem.
    /// </summary>
    public class LjvPedidoItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Auth

            var domainService = this._domainService;
            if (domainService == null) { domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlPedidoDomainService)) as LjvEtlPedidoDomainService; }

            if ((domainService != null) && (domainService.IsSecure))
            {
                return AuthorizationResult.Allowed;
            }

            // The Query type paired with the shared LjvPedido key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlPedido#SolsaDex.BV.LjvEtlPedido.LjvPedido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

            #endregion
        }

        private LjvEtlPedidoDomainService _domainService = null;

        public AuthorizationResult Authorize(LjvEtlPedidoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Update check for LjvPedidoPgto, first of that group's four attributes.
    /// </summary>
    public class LjvPedidoPgtoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Auth

            var domainService = this._domainService;
            if (domainService == null) { domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlPedidoDomainService)) as LjvEtlPedidoDomainService; }

            if ((domainService != null) && (domainService.IsSecure))
            {
                return AuthorizationResult.Allowed;
            }

            // Uses the same Update type and key as the LjvPedidoEntrega, LjvPedidoEntregaLista and
            // LjvPedidoItem update checks.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlPedido#SolsaDex.BV.LjvEtlPedido.LjvPedido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

            #endregion
        }

        private LjvEtlPedidoDomainService _domainService = null;

        public AuthorizationResult Authorize(LjvEtlPedidoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Insert check for LjvPedidoPgto.
    /// </summary>
    public class LjvPedidoPgtoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Auth

            var domainService = this._domainService;
            if (domainService == null) { domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlPedidoDomainService)) as LjvEtlPedidoDomainService; }

            if ((domainService != null) && (domainService.IsSecure))
            {
                return AuthorizationResult.Allowed;
            }

            // For example, Authorize() with no argument ends here with Insert and the headers from
            // ServiceHelper.GetHttpHeaders.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "SolsaDex.BV#SolsaDex.BV.LjvEtlPedido#SolsaDex.BV.LjvEtlPedido.LjvPedido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

            #endregion
        }

        private LjvEtlPedidoDomainService _domainService = null;

        public AuthorizationResult Authorize(LjvEtlPedidoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Delete check for LjvPedidoPgto.
    /// </summary>
    public class LjvPedidoPgtoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Auth

            var domainService = this._domainService;
            if (domainService == null) { domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlPedidoDomainService)) as LjvEtlPedidoDomainService; }

            if ((domainService != null) && (domainService.IsSecure))
            {
                return AuthorizationResult.Allowed;
            }

            // The Delete type paired with the shared key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "SolsaDex.BV#SolsaDex.BV.LjvEtlPedido#SolsaDex.BV.LjvEtlPedido.LjvPedido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

            #endregion
        }

        private LjvEtlPedidoDomainService _domainService = null;

        public AuthorizationResult Authorize(LjvEtlPedidoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// Query check for LjvPedidoPgto.
    /// </summary>
    public class LjvPedidoPgtoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Auth

            var domainService = this._domainService;
            if (domainService == null) { domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlPedidoDomainService)) as LjvEtlPedidoDomainService; }

            if ((domainService != null) && (domainService.IsSecure))
            {
                return AuthorizationResult.Allowed;
            }

            // The Query type paired with the shared key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "SolsaDex.BV#SolsaDex.BV.LjvEtlPedido#SolsaDex.BV.LjvEtlPedido.LjvPedido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

            #endregion
        }

        private LjvEtlPedidoDomainService _domainService = null;

        public AuthorizationResult Authorize(LjvEtlPedidoDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }

    /// <summary>
    /// The only attribute for LjvPedidoPgtoRateio, and it covers update alone, so no insert, delete
    /// or query check for that name is defined in this set.
    /// </summary>
    public class LjvPedidoPgtoRateioUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            #region Auth

            var domainService = this._domainService;
            if (domainService == null) { domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjvEtlPedidoDomainService)) as LjvEtlPedidoDomainService; }

            if ((domainService != null) && (domainService.IsSecure))
            {
                return AuthorizationResult.Allowed;
            }

            // Sends Update with the LjvPedido key, the same pair as the other five update
            // attributes, so this check differs from them only in the service or headers it sees.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "SolsaDex.BV#SolsaDex.BV.LjvEtlPedido#SolsaDex.BV.LjvEtlPedido.LjvPedido", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);

            #endregion
        }

        private LjvEtlPedidoDomainService _domainService = null;

        public AuthorizationResult Authorize(LjvEtlPedidoDomainService domainService = null)
        {
            // As in every class here, the service passed in replaces the stored one before the
            // check, and it stays on this instance afterwards.
            this._domainService = domainService;
            return IsAuthorized(principal: null, authorizationContext: null);
        }
    }
}
