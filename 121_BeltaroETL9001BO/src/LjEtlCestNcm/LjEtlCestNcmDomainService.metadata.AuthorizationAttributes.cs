using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using Beltaro.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlCestNcm
{
    /// <summary>
    /// The 'TabelaLxCestUpdateCustomAuthorization' custom authorization.
    /// </summary>
    public class TabelaLxCestUpdateCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// Returns Allowed for every caller and ignores both the principal and the context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
		    return AuthorizationResult.Allowed;
		}
	}
    /// <summary>
    /// The 'TabelaLxCestInsertCustomAuthorization' custom authorization.
    /// </summary>
    public class TabelaLxCestInsertCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// Returns Allowed for every caller and ignores both arguments.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
		    return AuthorizationResult.Allowed;
		}
	}
    /// <summary>
    /// The 'TabelaLxCestDeleteCustomAuthorization' custom authorization.
    /// </summary>
    public class TabelaLxCestDeleteCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// Returns Allowed for every caller and ignores both arguments.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
		    return AuthorizationResult.Allowed;
		}
	}
    /// <summary>
    /// The 'TabelaLxCestQueryCustomAuthorization' custom authorization.
    /// </summary>
    public class TabelaLxCestQueryCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// Returns Allowed for every caller and ignores both arguments.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
		    return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// The 'TabelaLxCest' authorization attribute.
    /// </summary>
    /// <remarks>
    /// This class provides some helper methods for downstream consumers to enforce rules from non-service tiers, you
    /// can use these methods from MVC applications or other middle tier services in the event you would like to
    /// expose this type explicitly rather than perform validation by calling your <see cref="DomainService"/>
    /// operations.
    /// </remarks>
    public class TabelaLxCestUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private LjEtlCestNcmDomainService _domainService;
        /// <summary>
        /// Checks Update rights on the TabelaLxCest resource using request headers. Headers come
        /// from the domain service when one is known, otherwise from the current HTTP request.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                // A null context, or one without this service, leaves it null.
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCestNcmDomainService)) as LjEtlCestNcmDomainService;
            }

            // The resource string must match the name the authorization rules are keyed on. With
            // no service, the headers are taken from the ambient HTTP request, so a call outside a
            // request depends on what GetHttpHeaders returns there.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlCestNcm.TabelaLxCest", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);;
        }

        /// <summary>
        /// Determine whether the current user (or anonymous) is authorized to Update.
        /// </summary>
        /// <remarks>
        /// if <paramref name="domainService"/> is provided, then the users information is derived from this instance.
        /// </remarks>
        /// <param name="domainService">Optional. The domain service.</param>
        /// <returns>Whether the user has access to perform this operation.</returns>
        public AuthorizationResult Authorize(LjEtlCestNcmDomainService domainService = null)
        {
            // This assignment replaces any stored service, including with null. A null here makes
            // the check fall back to the ambient HTTP headers.
            this._domainService = domainService;

            // Passing a null context skips the service lookup, so the check depends only on the
            // field just set.
            return this.IsAuthorized(null, null);
        }

        public TabelaLxCestUpdateCustomAuthorizationAutoAttribute()
        {
        }
    }

    /// <summary>
    /// The 'TabelaLxCest' authorization attribute.
    /// </summary>
    /// <remarks>
    /// This class provides some helper methods for downstream consumers to enforce rules from non-service tiers, you
    /// can use these methods from MVC applications or other middle tier services in the event you would like to
    /// expose this type explicitly rather than perform validation by calling your <see cref="DomainService"/>
    /// operations.
    /// </remarks>
    public class TabelaLxCestInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCestNcmDomainService _domainService;
        /// <summary>
        /// Same as the Update check, but for Insert on TabelaLxCest.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCestNcmDomainService)) as LjEtlCestNcmDomainService;
            }

            // With no service, the headers come from the ambient HTTP request.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlCestNcm.TabelaLxCest", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);;
        }

        /// <summary>
        /// Determine whether the current user (or anonymous) is authorized to Insert.
        /// </summary>
        /// <remarks>
        /// if <paramref name="domainService"/> is provided, then the users information is derived from this instance.
        /// </remarks>
        /// <param name="domainService">Optional. The domain service.</param>
        /// <returns>Whether the user has access to perform this operation.</returns>
        public AuthorizationResult Authorize(LjEtlCestNcmDomainService domainService = null)
        {
            // Overwrites the stored service. Null forces the ambient-header path.
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }

        public TabelaLxCestInsertCustomAuthorizationAutoAttribute()
        {
        }
    }

    /// <summary>
    /// The 'TabelaLxCest' authorization attribute.
    /// </summary>
    /// <remarks>
    /// This class provides some helper methods for downstream consumers to enforce rules from non-service tiers, you
    /// can use these methods from MVC applications or other middle tier services in the event you would like to
    /// expose this type explicitly rather than perform validation by calling your <see cref="DomainService"/>
    /// operations.
    /// </remarks>
    public class TabelaLxCestDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCestNcmDomainService _domainService;
        /// <summary>
        /// Same as the Update check, but for Delete on TabelaLxCest.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCestNcmDomainService)) as LjEtlCestNcmDomainService;
            }

            // With no service, the headers come from the ambient HTTP request.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlCestNcm.TabelaLxCest", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);;
        }

        /// <summary>
        /// Determine whether the current user (or anonymous) is authorized to Delete.
        /// </summary>
        /// <remarks>
        /// if <paramref name="domainService"/> is provided, then the users information is derived from this instance.
        /// </remarks>
        /// <param name="domainService">Optional. The domain service.</param>
        /// <returns>Whether the user has access to perform this operation.</returns>
        public AuthorizationResult Authorize(LjEtlCestNcmDomainService domainService = null)
        {
            // Overwrites the stored service. Null forces the ambient-header path.
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }

        public TabelaLxCestDeleteCustomAuthorizationAutoAttribute()
        {
        }
    }

    /// <summary>
    /// The 'TabelaLxCest' authorization attribute.
    /// </summary>
    /// <remarks>
    /// This class provides some helper methods for downstream consumers to enforce rules from non-service tiers, you
    /// can use these methods from MVC applications or other middle tier services in the event you would like to
    /// expose this type explicitly rather than perform validation by calling your <see cref="DomainService"/>
    /// operations.
    /// </remarks>
    public class TabelaLxCestQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCestNcmDomainService _domainService;
        /// <summary>
        /// Same as the Update check, but for Query on TabelaLxCest.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCestNcmDomainService)) as LjEtlCestNcmDomainService;
            }

            // With no service, the headers come from the ambient HTTP request.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlCestNcm.TabelaLxCest", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);;
        }

        /// <summary>
        /// Determine whether the current user (or anonymous) is authorized to Query.
        /// </summary>
        /// <remarks>
        /// if <paramref name="domainService"/> is provided, then the users information is derived from this instance.
        /// </remarks>
        /// <param name="domainService">Optional. The domain service.</param>
        /// <returns>Whether the user has access to perform this operation.</returns>
        public AuthorizationResult Authorize(LjEtlCestNcmDomainService domainService = null)
        {
            // Overwrites the stored service. Null forces the ambient-header path.
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }

        public TabelaLxCestQueryCustomAuthorizationAutoAttribute()
        {
        }
    }


    /// <summary>
    /// The 'TabelaLxNcmUpdateCustomAuthorization' custom authorization.
    /// </summary>
    public class TabelaLxNcmUpdateCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// Returns Allowed for every caller and ignores both arguments.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
		    return AuthorizationResult.Allowed;
		}
	}
    /// <summary>
    /// The 'TabelaLxNcmInsertCustomAuthorization' custom authorization.
    /// </summary>
    public class TabelaLxNcmInsertCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// Returns Allowed for every caller and ignores both arguments.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
		    return AuthorizationResult.Allowed;
		}
	}
    /// <summary>
    /// The 'TabelaLxNcmDeleteCustomAuthorization' custom authorization.
    /// </summary>
    public class TabelaLxNcmDeleteCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// Returns Allowed for every caller and ignores both arguments.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
		    return AuthorizationResult.Allowed;
		}
	}
    /// <summary>
    /// The 'TabelaLxNcmQueryCustomAuthorization' custom authorization.
    /// </summary>
    public class TabelaLxNcmQueryCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// Returns Allowed for every caller and ignores both arguments.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
		    return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// The 'TabelaLxNcm' authorization attribute.
    /// </summary>
    /// <remarks>
    /// This class provides some helper methods for downstream consumers to enforce rules from non-service tiers, you
    /// can use these methods from MVC applications or other middle tier services in the event you would like to
    /// expose this type explicitly rather than perform validation by calling your <see cref="DomainService"/>
    /// operations.
    /// </remarks>
    public class TabelaLxNcmUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCestNcmDomainService _domainService;
        /// <summary>
        /// Checks Update rights on the TabelaLxNcm resource. Headers are chosen the same way as in
        /// the TabelaLxCest checks.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCestNcmDomainService)) as LjEtlCestNcmDomainService;
            }

            // The resource name differs from TabelaLxCest, so the two tables are authorized
            // separately.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlCestNcm.TabelaLxNcm", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);;
        }

        /// <summary>
        /// Determine whether the current user (or anonymous) is authorized to Update.
        /// </summary>
        /// <remarks>
        /// if <paramref name="domainService"/> is provided, then the users information is derived from this instance.
        /// </remarks>
        /// <param name="domainService">Optional. The domain service.</param>
        /// <returns>Whether the user has access to perform this operation.</returns>
        public AuthorizationResult Authorize(LjEtlCestNcmDomainService domainService = null)
        {
            // Overwrites the stored service. Null forces the ambient-header path.
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }

        public TabelaLxNcmUpdateCustomAuthorizationAutoAttribute()
        {
        }
    }

    /// <summary>
    /// The 'TabelaLxNcm' authorization attribute.
    /// </summary>
    /// <remarks>
    /// This class provides some helper methods for downstream consumers to enforce rules from non-service tiers, you
    /// can use these methods from MVC applications or other middle tier services in the event you would like to
    /// expose this type explicitly rather than perform validation by calling your <see cref="DomainService"/>
    /// operations.
    /// </remarks>
    public class TabelaLxNcmInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCestNcmDomainService _domainService;
        /// <summary>
        /// Checks Insert rights on TabelaLxNcm.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCestNcmDomainService)) as LjEtlCestNcmDomainService;
            }

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlCestNcm.TabelaLxNcm", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);;
        }

        /// <summary>
        /// Determine whether the current user (or anonymous) is authorized to Insert.
        /// </summary>
        /// <remarks>
        /// if <paramref name="domainService"/> is provided, then the users information is derived from this instance.
        /// </remarks>
        /// <param name="domainService">Optional. The domain service.</param>
        /// <returns>Whether the user has access to perform this operation.</returns>
        public AuthorizationResult Authorize(LjEtlCestNcmDomainService domainService = null)
        {
            // Overwrites the stored service. Null forces the ambient-header path.
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }

        public TabelaLxNcmInsertCustomAuthorizationAutoAttribute()
        {
        }
    }

    /// <summary>
    /// The 'TabelaLxNcm' authorization attribute.
    /// </summary>
    /// <remarks>
    /// This class provides some helper methods for downstream consumers to enforce rules from non-service tiers, you
    /// can use these methods from MVC applications or other middle tier services in the event you would like to
    /// expose this type explicitly rather than perform validation by calling your <see cref="DomainService"/>
    /// operations.
    /// </remarks>
    public class TabelaLxNcmDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCestNcmDomainService _domainService;
        /// <summary>
        /// Checks Delete rights on TabelaLxNcm.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCestNcmDomainService)) as LjEtlCestNcmDomainService;
            }

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlCestNcm.TabelaLxNcm", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);;
        }

        /// <summary>
        /// Determine whether the current user (or anonymous) is authorized to Delete.
        /// </summary>
        /// <remarks>
        /// if <paramref name="domainService"/> is provided, then the users information is derived from this instance.
        /// </remarks>
        /// <param name="domainService">Optional. The domain service.</param>
        /// <returns>Whether the user has access to perform this operation.</returns>
        public AuthorizationResult Authorize(LjEtlCestNcmDomainService domainService = null)
        {
            // Overwrites the stored service. Null forces the ambient-header path.
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }

        public TabelaLxNcmDeleteCustomAuthorizationAutoAttribute()
        {
        }
    }

    /// <summary>
    /// The 'TabelaLxNcm' authorization attribute.
    /// </summary>
    /// <remarks>
    /// This class provides some helper methods for downstream consumers to enforce rules from non-service tiers, you
    /// can use these methods from MVC applications or other middle tier services in the event you would like to
    /// expose this type explicitly rather than perform validation by calling your <see cref="DomainService"/>
    /// operations.
    /// </remarks>
    public class TabelaLxNcmQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCestNcmDomainService _domainService;
        /// <summary>
        /// Checks Query rights on TabelaLxNcm.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCestNcmDomainService)) as LjEtlCestNcmDomainService;
            }

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlCestNcm.TabelaLxNcm", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);;
        }

        /// <summary>
        /// Determine whether the current user (or anonymous) is authorized to Query.
        /// </summary>
        /// <remarks>
        /// if <paramref name="domainService"/> is provided, then the users information is derived from this instance.
        /// </remarks>
        /// <param name="domainService">Optional. The domain service.</param>
        /// <returns>Whether the user has access to perform this operation.</returns>
        public AuthorizationResult Authorize(LjEtlCestNcmDomainService domainService = null)
        {
            // Overwrites the stored service. Null forces the ambient-header path.
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }

        public TabelaLxNcmQueryCustomAuthorizationAutoAttribute()
        {
        }
    }


    /// <summary>
    /// The 'UnidadesFederacaoIcmsPartilhaUpdateCustomAuthorization' custom authorization.
    /// </summary>
    public class UnidadesFederacaoIcmsPartilhaUpdateCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// Returns Allowed for every caller and ignores both arguments.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
		    return AuthorizationResult.Allowed;
		}
	}
    /// <summary>
    /// The 'UnidadesFederacaoIcmsPartilhaInsertCustomAuthorization' custom authorization.
    /// </summary>
    public class UnidadesFederacaoIcmsPartilhaInsertCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// Returns Allowed for every caller and ignores both arguments.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
		    return AuthorizationResult.Allowed;
		}
	}
    /// <summary>
    /// The 'UnidadesFederacaoIcmsPartilhaDeleteCustomAuthorization' custom authorization.
    /// </summary>
    public class UnidadesFederacaoIcmsPartilhaDeleteCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// Returns Allowed for every caller and ignores both arguments.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
		    return AuthorizationResult.Allowed;
		}
	}
    /// <summary>
    /// The 'UnidadesFederacaoIcmsPartilhaQueryCustomAuthorization' custom authorization.
    /// </summary>
    public class UnidadesFederacaoIcmsPartilhaQueryCustomAuthorizationAttribute : AuthorizationAttribute 
    {
        /// <summary>
        /// Returns Allowed for every caller and ignores both arguments.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
		    return AuthorizationResult.Allowed;
		}
	}

    /// <summary>
    /// The 'UnidadesFederacaoIcmsPartilha' authorization attribute.
    /// </summary>
    /// <remarks>
    /// This class provides some helper methods for downstream consumers to enforce rules from non-service tiers, you
    /// can use these methods from MVC applications or other middle tier services in the event you would like to
    /// expose this type explicitly rather than perform validation by calling your <see cref="DomainService"/>
    /// operations.
    /// </remarks>
    public class UnidadesFederacaoIcmsPartilhaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCestNcmDomainService _domainService;
        /// <summary>
        /// Checks Update rights on the UnidadesFederacaoIcmsPartilha resource, with headers taken
        /// from the domain service or else from the HTTP request.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCestNcmDomainService)) as LjEtlCestNcmDomainService;
            }

            // The resource name must match the key used by the authorization rules for this table.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO.LjEtlCestNcm.UnidadesFederacaoIcmsPartilha", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);;
        }

        /// <summary>
        /// Determine whether the current user (or anonymous) is authorized to Update.
        /// </summary>
        /// <remarks>
        /// if <paramref name="domainService"/> is provided, then the users information is derived from this instance.
        /// </remarks>
        /// <param name="domainService">Optional. The domain service.</param>
        /// <returns>Whether the user has access to perform this operation.</returns>
        public AuthorizationResult Authorize(LjEtlCestNcmDomainService domainService = null)
        {
            // Overwrites the stored service. Null forces the ambient-header path.
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }

        public UnidadesFederacaoIcmsPartilhaUpdateCustomAuthorizationAutoAttribute()
        {
        }
    }

    /// <summary>
    /// The 'UnidadesFederacaoIcmsPartilha' authorization attribute.
    /// </summary>
    /// <remarks>
    /// This class provides some helper methods for downstream consumers to enforce rules from non-service tiers, you
    /// can use these methods from MVC applications or other middle tier services in the event you would like to
    /// expose this type explicitly rather than perform validation by calling your <see cref="DomainService"/>
    /// operations.
    /// </remarks>
    public class UnidadesFederacaoIcmsPartilhaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCestNcmDomainService _domainService;
        /// <summary>
        /// Checks Insert rights on UnidadesFederacaoIcmsPartilha.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCestNcmDomainService)) as LjEtlCestNcmDomainService;
            }

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO.LjEtlCestNcm.UnidadesFederacaoIcmsPartilha", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);;
        }

        /// <summary>
        /// Determine whether the current user (or anonymous) is authorized to Insert.
        /// </summary>
        /// <remarks>
        /// if <paramref name="domainService"/> is provided, then the users information is derived from this instance.
        /// </remarks>
        /// <param name="domainService">Optional. The domain service.</param>
        /// <returns>Whether the user has access to perform this operation.</returns>
        public AuthorizationResult Authorize(LjEtlCestNcmDomainService domainService = null)
        {
            // Overwrites the stored service. Null forces the ambient-header path.
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }

        public UnidadesFederacaoIcmsPartilhaInsertCustomAuthorizationAutoAttribute()
        {
        }
    }

    /// <summary>
    /// The 'UnidadesFederacaoIcmsPartilha' authorization attribute.
    /// </summary>
    /// <remarks>
    /// This class provides some helper methods for downstream consumers to enforce rules from non-service tiers, you
    /// can use these methods from MVC applications or other middle tier services in the event you would like to
    /// expose this type explicitly rather than perform validation by calling your <see cref="DomainService"/>
    /// operations.
    /// </remarks>
    public class UnidadesFederacaoIcmsPartilhaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCestNcmDomainService _domainService;
        /// <summary>
        /// Checks Delete rights on UnidadesFederacaoIcmsPartilha.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCestNcmDomainService)) as LjEtlCestNcmDomainService;
            }

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO.LjEtlCestNcm.UnidadesFederacaoIcmsPartilha", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);;
        }

        /// <summary>
        /// Determine whether the current user (or anonymous) is authorized to Delete.
        /// </summary>
        /// <remarks>
        /// if <paramref name="domainService"/> is provided, then the users information is derived from this instance.
        /// </remarks>
        /// <param name="domainService">Optional. The domain service.</param>
        /// <returns>Whether the user has access to perform this operation.</returns>
        public AuthorizationResult Authorize(LjEtlCestNcmDomainService domainService = null)
        {
            // Overwrites the stored service. Null forces the ambient-header path.
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }

        public UnidadesFederacaoIcmsPartilhaDeleteCustomAuthorizationAutoAttribute()
        {
        }
    }

    /// <summary>
    /// The 'UnidadesFederacaoIcmsPartilha' authorization attribute.
    /// </summary>
    /// <remarks>
    /// This class provides some helper methods for downstream consumers to enforce rules from non-service tiers, you
    /// can use these methods from MVC applications or other middle tier services in the event you would like to
    /// expose this type explicitly rather than perform validation by calling your <see cref="DomainService"/>
    /// operations.
    /// </remarks>
    public class UnidadesFederacaoIcmsPartilhaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private LjEtlCestNcmDomainService _domainService;
        /// <summary>
        /// Checks Query rights on UnidadesFederacaoIcmsPartilha.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ? null : authorizationContext.GetService(typeof(LjEtlCestNcmDomainService)) as LjEtlCestNcmDomainService;
            }

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO.LjEtlCestNcm.UnidadesFederacaoIcmsPartilha", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);;
        }

        /// <summary>
        /// Determine whether the current user (or anonymous) is authorized to Query.
        /// </summary>
        /// <remarks>
        /// if <paramref name="domainService"/> is provided, then the users information is derived from this instance.
        /// </remarks>
        /// <param name="domainService">Optional. The domain service.</param>
        /// <returns>Whether the user has access to perform this operation.</returns>
        public AuthorizationResult Authorize(LjEtlCestNcmDomainService domainService = null)
        {
            // Overwrites the stored service. Null forces the ambient-header path.
            this._domainService = domainService;

            return this.IsAuthorized(null, null);
        }

        public UnidadesFederacaoIcmsPartilhaQueryCustomAuthorizationAutoAttribute()
        {
        }
    }

}
