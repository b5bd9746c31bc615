namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using Beltaro.Business.Tools;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;

    #region Autorização para função Update do serviço - NotaDetalheCabecalho - Tabela NotaDetalheCabecalho

    /// <summary>
    /// Implementa método de autorização customizada para função Update do serviço - NotaDetalheCabecalho - Tabela NotaDetalheCabecalho
    /// </summary>
    public class NotaDetalheCabecalhoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Update do serviço - NotaDetalheCabecalho - Tabela NotaDetalheCabecalho
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always returns Allowed and never reads the principal or the authorization context,
            // so every Update on NotaDetalheCabecalho passes this attribute. No request header or
            // central permission check is consulted here. The Auto variant of the same operation
            // is the one that calls BeltaroAutorization.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Autorização para função Insert do serviço - NotaDetalheCabecalho - Tabela NotaDetalheCabecalho

    /// <summary>
    /// Implementa método de autorização customizada para função Insert do serviço - NotaDetalheCabecalho - Tabela NotaDetalheCabecalho
    /// </summary>
    public class NotaDetalheCabecalhoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Insert do serviço - NotaDetalheCabecalho - Tabela NotaDetalheCabecalho
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Allowed is returned unconditionally for Insert on NotaDetalheCabecalho. The
            // principal and context arguments are ignored, so the result does not depend on who
            // calls or on which service instance is running.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Autorização para função Delete do serviço - NotaDetalheCabecalho - Tabela NotaDetalheCabecalho

    /// <summary>
    /// Implementa método de autorização customizada para função Delete do serviço - NotaDetalheCabecalho - Tabela NotaDetalheCabecalho
    /// </summary>
    public class NotaDetalheCabecalhoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Delete do serviço - NotaDetalheCabecalho - Tabela NotaDetalheCabecalho
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Delete on NotaDetalheCabecalho is always allowed by this attribute. Neither argument
            // is read and nothing is looked up, so it cannot fail or deny.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Autorização para função Query do serviço - NotaDetalheCabecalho - Tabela NotaDetalheCabecalho

    /// <summary>
    /// Implementa método de autorização customizada para função Query do serviço - NotaDetalheCabecalho - Tabela NotaDetalheCabecalho
    /// </summary>
    public class NotaDetalheCabecalhoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Query do serviço - NotaDetalheCabecalho - Tabela NotaDetalheCabecalho
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Queries on NotaDetalheCabecalho are always allowed here. The principal and context
            // are ignored and no headers are checked.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Autorização autorizada para função Update do serviço - NotaDetalheCabecalho - Tabela NotaDetalheCabecalho

    /// <summary>
    /// Implementa método de autorização customizada para função Update do serviço - NotaDetalheCabecalho - Tabela NotaDetalheCabecalho pela BeltaroAutorizacao
    /// </summary>
    public class NotaDetalheCabecalhoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Update do serviço - NotaDetalheCabecalho - Tabela NotaDetalheCabecalho pela BeltaroAutorizacao
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context, which is what Authorize passes, leaves the field null. So does a
                // context whose GetService does not yield a DadosPdvDSDomainService, because the
                // "as" cast turns a wrong type into null instead of throwing.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService : null;
            }

            // The headers come from the domain service when one was found, and otherwise from
            // ServiceHelper.GetHttpHeaders(), so the check still runs without a context. The
            // resource name is a literal string, not taken from the type. Renaming or moving the
            // NotaDetalheCabecalho class leaves the key sent to the check unchanged, so it has to
            // be edited by hand to stay in step.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheCabecalho", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }

        /// <summary>
        /// Authorize method specifically for pre generated Domain Service code.
        /// </summary>
        /// <param name="domainService">The Service Context instance.</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // The field is overwritten on every call, even with null. Calling Authorize() with no
            // argument therefore drops any service stored earlier, and the check falls back to the
            // HTTP headers.
            _domainService = domainService;
            // Both arguments are null. The principal is never read, and with a null context the
            // lookup can only yield null, so the service assigned just above, or the header
            // fallback, decides which headers are checked.
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Contém a instância do serviço para autorização
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;
    }

    #endregion

    #region Autorização autorizada para função Insert do serviço - NotaDetalheCabecalho - Tabela NotaDetalheCabecalho

    /// <summary>
    /// Implementa método de autorização customizada para função Insert do serviço - NotaDetalheCabecalho - Tabela NotaDetalheCabecalho pela BeltaroAutorizacao
    /// </summary>
    public class NotaDetalheCabecalhoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Insert do serviço - NotaDetalheCabecalho - Tabela NotaDetalheCabecalho pela BeltaroAutorizacao
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // With a null context, or when the context does not hold a
                // DadosPdvDSDomainService, this leaves the field null instead of throwing.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService : null;
            }

            // The Insert check uses the same headers rule: service headers if a service is held,
            // HTTP headers otherwise. The literal
            // "Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheCabecalho" must match the name the Update,
            // Delete and Query checks use for this table.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheCabecalho", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }

        /// <summary>
        /// Authorize method specifically for pre generated Domain Service code.
        /// </summary>
        /// <param name="domainService">The Service Context instance.</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any stored service, including with null. A later IsAuthorized call through
            // the framework will then look the service up again from its own context.
            _domainService = domainService;
            // Nulls are passed so that only the service just stored, or the HTTP headers when it
            // is null, feeds the check.
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Contém a instância do serviço para autorização
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;
    }

    #endregion

    #region Autorização autorizada para função Delete do serviço - NotaDetalheCabecalho - Tabela NotaDetalheCabecalho

    /// <summary>
    /// Implementa método de autorização customizada para função Delete do serviço - NotaDetalheCabecalho - Tabela NotaDetalheCabecalho pela BeltaroAutorizacao
    /// </summary>
    public class NotaDetalheCabecalhoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Delete do serviço - NotaDetalheCabecalho - Tabela NotaDetalheCabecalho pela BeltaroAutorizacao
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null or unrelated context yields null here, and the header fallback below
                // takes over.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService : null;
            }

            // The Delete check sends AuthorizationType.Delete with the same resource string as the
            // other NotaDetalheCabecalho checks. When no service is held,
            // ServiceHelper.GetHttpHeaders() supplies the headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheCabecalho", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }

        /// <summary>
        /// Authorize method specifically for pre generated Domain Service code.
        /// </summary>
        /// <param name="domainService">The Service Context instance.</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Each call resets the held service to the argument, so a null argument clears
            // whatever an earlier call left behind.
            _domainService = domainService;
            // The principal is unused and the null context cannot replace the stored service, so
            // the argument given to Authorize alone decides the header source.
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Contém a instância do serviço para autorização
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;
    }

    #endregion

    #region Autorização autorizada para função Query do serviço - NotaDetalheCabecalho - Tabela NotaDetalheCabecalho

    /// <summary>
    /// Implementa método de autorização customizada para função Query do serviço - NotaDetalheCabecalho - Tabela NotaDetalheCabecalho pela BeltaroAutorizacao
    /// </summary>
    public class NotaDetalheCabecalhoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Query do serviço - NotaDetalheCabecalho - Tabela NotaDetalheCabecalho pela BeltaroAutorizacao
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // The "as" cast keeps a wrong service type from throwing and leaves the field null
                // instead.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService : null;
            }

            // The Query check differs from the other three only in AuthorizationType.Query. The
            // resource key and the header fallback are the same.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheCabecalho", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }

        /// <summary>
        /// Authorize method specifically for pre generated Domain Service code.
        /// </summary>
        /// <param name="domainService">The Service Context instance.</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // The field is reset on every call, so the outcome never depends on a service stored
            // by an earlier call.
            _domainService = domainService;
            // Passing nulls makes the check read the headers of the service just given, or the
            // HTTP headers when none was given.
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Contém a instância do serviço para autorização
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;
    }

    #endregion

    #region Autorização para função Update do serviço - NotaDetalhePesquisa - Tabela NotaDetalhePesquisa

    /// <summary>
    /// Implementa método de autorização customizada para função Update do serviço - NotaDetalhePesquisa - Tabela NotaDetalhePesquisa
    /// </summary>
    public class NotaDetalhePesquisaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Update do serviço - NotaDetalhePesquisa - Tabela NotaDetalhePesquisa
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always returns Allowed for Update on NotaDetalhePesquisa, whoever the caller is, and
            // reads neither argument.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Autorização para função Insert do serviço - NotaDetalhePesquisa - Tabela NotaDetalhePesquisa

    /// <summary>
    /// Implementa método de autorização customizada para função Insert do serviço - NotaDetalhePesquisa - Tabela NotaDetalhePesquisa
    /// </summary>
    public class NotaDetalhePesquisaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Insert do serviço - NotaDetalhePesquisa - Tabela NotaDetalhePesquisa
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Insert on NotaDetalhePesquisa is always allowed. No header, principal or context is
            // read.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Autorização para função Delete do serviço - NotaDetalhePesquisa - Tabela NotaDetalhePesquisa

    /// <summary>
    /// Implementa método de autorização customizada para função Delete do serviço - NotaDetalhePesquisa - Tabela NotaDetalhePesquisa
    /// </summary>
    public class NotaDetalhePesquisaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Delete do serviço - NotaDetalhePesquisa - Tabela NotaDetalhePesquisa
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Delete on NotaDetalhePesquisa is always allowed, unconditionally and without any
            // lookup.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Autorização para função Query do serviço - NotaDetalhePesquisa - Tabela NotaDetalhePesquisa

    /// <summary>
    /// Implementa método de autorização customizada para função Query do serviço - NotaDetalhePesquisa - Tabela NotaDetalhePesquisa
    /// </summary>
    public class NotaDetalhePesquisaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Query do serviço - NotaDetalhePesquisa - Tabela NotaDetalhePesquisa
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Queries on NotaDetalhePesquisa are always allowed. Nothing is checked.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Autorização autorizada para função Update do serviço - NotaDetalhePesquisa - Tabela NotaDetalhePesquisa

    /// <summary>
    /// Implementa método de autorização customizada para função Update do serviço - NotaDetalhePesquisa - Tabela NotaDetalhePesquisa pela BeltaroAutorizacao
    /// </summary>
    public class NotaDetalhePesquisaUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Update do serviço - NotaDetalhePesquisa - Tabela NotaDetalhePesquisa pela BeltaroAutorizacao
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // Null or unrelated contexts give null here, which sends the check to the HTTP
                // headers.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService : null;
            }

            // The resource key for this table is the literal
            // "Beltaro.MID6600.BO.DadosPdvDS.NotaDetalhePesquisa". It is not derived from the
            // type, so it must be kept in step with the class name by hand.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.NotaDetalhePesquisa", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }

        /// <summary>
        /// Authorize method specifically for pre generated Domain Service code.
        /// </summary>
        /// <param name="domainService">The Service Context instance.</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Overwrites the held service with the argument, null included, so Authorize() with no
            // argument uses the HTTP headers.
            _domainService = domainService;
            // The nulls keep the lookup from replacing the service just stored.
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Contém a instância do serviço para autorização
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;
    }

    #endregion

    #region Autorização autorizada para função Insert do serviço - NotaDetalhePesquisa - Tabela NotaDetalhePesquisa

    /// <summary>
    /// Implementa método de autorização customizada para função Insert do serviço - NotaDetalhePesquisa - Tabela NotaDetalhePesquisa pela BeltaroAutorizacao
    /// </summary>
    public class NotaDetalhePesquisaInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Insert do serviço - NotaDetalhePesquisa - Tabela NotaDetalhePesquisa pela BeltaroAutorizacao
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // No exception when the context lacks the service; the field simply stays null.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService : null;
            }

            // Insert on NotaDetalhePesquisa is decided by BeltaroAutorization from the service
            // headers or, without a service, from ServiceHelper.GetHttpHeaders().
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.NotaDetalhePesquisa", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }

        /// <summary>
        /// Authorize method specifically for pre generated Domain Service code.
        /// </summary>
        /// <param name="domainService">The Service Context instance.</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Each call replaces the held service, so nothing from earlier calls carries over.
            _domainService = domainService;
            // The principal is never read, and the null context leaves the just-stored service in
            // charge of the header source.
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Contém a instância do serviço para autorização
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;
    }

    #endregion

    #region Autorização autorizada para função Delete do serviço - NotaDetalhePesquisa - Tabela NotaDetalhePesquisa

    /// <summary>
    /// Implementa método de autorização customizada para função Delete do serviço - NotaDetalhePesquisa - Tabela NotaDetalhePesquisa pela BeltaroAutorizacao
    /// </summary>
    public class NotaDetalhePesquisaDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Delete do serviço - NotaDetalhePesquisa - Tabela NotaDetalhePesquisa pela BeltaroAutorizacao
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // Yields null for a null context or a non-matching service type.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService : null;
            }

            // The Delete check uses the same resource string as the other NotaDetalhePesquisa
            // checks. A change to that string must be applied to all four.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.NotaDetalhePesquisa", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }

        /// <summary>
        /// Authorize method specifically for pre generated Domain Service code.
        /// </summary>
        /// <param name="domainService">The Service Context instance.</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Resets the held service to the argument, null included.
            _domainService = domainService;
            // With these nulls, only the argument passed to Authorize decides whose headers are
            // checked.
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Contém a instância do serviço para autorização
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;
    }

    #endregion

    #region Autorização autorizada para função Query do serviço - NotaDetalhePesquisa - Tabela NotaDetalhePesquisa

    /// <summary>
    /// Implementa método de autorização customizada para função Query do serviço - NotaDetalhePesquisa - Tabela NotaDetalhePesquisa pela BeltaroAutorizacao
    /// </summary>
    public class NotaDetalhePesquisaQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Query do serviço - NotaDetalhePesquisa - Tabela NotaDetalhePesquisa pela BeltaroAutorizacao
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // The "as" cast turns a mismatched service into null instead of an exception.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService : null;
            }

            // Query on NotaDetalhePesquisa goes to the central check with the same header fallback
            // as the other operations.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.NotaDetalhePesquisa", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }

        /// <summary>
        /// Authorize method specifically for pre generated Domain Service code.
        /// </summary>
        /// <param name="domainService">The Service Context instance.</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // The held service is always replaced, so a stale one from an earlier call is never
            // used.
            _domainService = domainService;
            // Nulls are passed because the principal is unused and the stored service must not be
            // replaced by a lookup.
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Contém a instância do serviço para autorização
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;
    }

    #endregion

    #region Autorização para função Update do serviço - NotaDetalheRetorno - Tabela NotaDetalheRetorno

    /// <summary>
    /// Implementa método de autorização customizada para função Update do serviço - NotaDetalheRetorno - Tabela NotaDetalheRetorno
    /// </summary>
    public class NotaDetalheRetornoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Update do serviço - NotaDetalheRetorno - Tabela NotaDetalheRetorno
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always returns Allowed for Update on NotaDetalheRetorno. Neither argument is read.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Autorização para função Insert do serviço - NotaDetalheRetorno - Tabela NotaDetalheRetorno

    /// <summary>
    /// Implementa método de autorização customizada para função Insert do serviço - NotaDetalheRetorno - Tabela NotaDetalheRetorno
    /// </summary>
    public class NotaDetalheRetornoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Insert do serviço - NotaDetalheRetorno - Tabela NotaDetalheRetorno
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Insert on NotaDetalheRetorno is always allowed, with no header or central check.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Autorização para função Delete do serviço - NotaDetalheRetorno - Tabela NotaDetalheRetorno

    /// <summary>
    /// Implementa método de autorização customizada para função Delete do serviço - NotaDetalheRetorno - Tabela NotaDetalheRetorno
    /// </summary>
    public class NotaDetalheRetornoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Delete do serviço - NotaDetalheRetorno - Tabela NotaDetalheRetorno
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Delete on NotaDetalheRetorno is always allowed, whatever the caller.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Autorização para função Query do serviço - NotaDetalheRetorno - Tabela NotaDetalheRetorno

    /// <summary>
    /// Implementa método de autorização customizada para função Query do serviço - NotaDetalheRetorno - Tabela NotaDetalheRetorno
    /// </summary>
    public class NotaDetalheRetornoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Query do serviço - NotaDetalheRetorno - Tabela NotaDetalheRetorno
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Queries on NotaDetalheRetorno are always allowed. The principal and context are
            // ignored.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Autorização autorizada para função Update do serviço - NotaDetalheRetorno - Tabela NotaDetalheRetorno

    /// <summary>
    /// Implementa método de autorização customizada para função Update do serviço - NotaDetalheRetorno - Tabela NotaDetalheRetorno pela BeltaroAutorizacao
    /// </summary>
    public class NotaDetalheRetornoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Update do serviço - NotaDetalheRetorno - Tabela NotaDetalheRetorno pela BeltaroAutorizacao
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context or a missing service leaves the field null, and the check falls
                // back to the HTTP headers.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService : null;
            }

            // The literal "Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheRetorno" is the resource key.
            // Renaming the entity does not change it.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheRetorno", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }

        /// <summary>
        /// Authorize method specifically for pre generated Domain Service code.
        /// </summary>
        /// <param name="domainService">The Service Context instance.</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // The field is overwritten on every call, null included, which discards any service an
            // earlier call stored.
            _domainService = domainService;
            // The principal is unused and the null context keeps the stored service, or its
            // absence, in control.
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Contém a instância do serviço para autorização
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;
    }

    #endregion

    #region Autorização autorizada para função Insert do serviço - NotaDetalheRetorno - Tabela NotaDetalheRetorno

    /// <summary>
    /// Implementa método de autorização customizada para função Insert do serviço - NotaDetalheRetorno - Tabela NotaDetalheRetorno pela BeltaroAutorizacao
    /// </summary>
    public class NotaDetalheRetornoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Insert do serviço - NotaDetalheRetorno - Tabela NotaDetalheRetorno pela BeltaroAutorizacao
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // Mismatched or absent services give null rather than an exception.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService : null;
            }

            // Insert on NotaDetalheRetorno uses the service headers when present and the HTTP
            // headers otherwise.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheRetorno", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }

        /// <summary>
        /// Authorize method specifically for pre generated Domain Service code.
        /// </summary>
        /// <param name="domainService">The Service Context instance.</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces the held service with the argument on each call.
            _domainService = domainService;
            // Only the service passed to Authorize, or the HTTP headers when it is null, feeds the
            // check.
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Contém a instância do serviço para autorização
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;
    }

    #endregion

    #region Autorização autorizada para função Delete do serviço - NotaDetalheRetorno - Tabela NotaDetalheRetorno

    /// <summary>
    /// Implementa método de autorização customizada para função Delete do serviço - NotaDetalheRetorno - Tabela NotaDetalheRetorno pela BeltaroAutorizacao
    /// </summary>
    public class NotaDetalheRetornoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Delete do serviço - NotaDetalheRetorno - Tabela NotaDetalheRetorno pela BeltaroAutorizacao
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // Null for a null context or a service of another type.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService : null;
            }

            // The Delete check shares its resource string with the other NotaDetalheRetorno
            // checks, so all four must change together.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheRetorno", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }

        /// <summary>
        /// Authorize method specifically for pre generated Domain Service code.
        /// </summary>
        /// <param name="domainService">The Service Context instance.</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Each call resets the held service, null included.
            _domainService = domainService;
            // The nulls keep the context lookup from overriding the service just stored.
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Contém a instância do serviço para autorização
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;
    }

    #endregion

    #region Autorização autorizada para função Query do serviço - NotaDetalheRetorno - Tabela NotaDetalheRetorno

    /// <summary>
    /// Implementa método de autorização customizada para função Query do serviço - NotaDetalheRetorno - Tabela NotaDetalheRetorno pela BeltaroAutorizacao
    /// </summary>
    public class NotaDetalheRetornoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Query do serviço - NotaDetalheRetorno - Tabela NotaDetalheRetorno pela BeltaroAutorizacao
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // The "as" cast makes a wrong service type yield null instead of throwing.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService : null;
            }

            // Query on NotaDetalheRetorno goes to BeltaroAutorization with the same header source
            // rule as the other operations.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.NotaDetalheRetorno", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }

        /// <summary>
        /// Authorize method specifically for pre generated Domain Service code.
        /// </summary>
        /// <param name="domainService">The Service Context instance.</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // The held service is replaced on every call, so earlier state never leaks into this
            // check.
            _domainService = domainService;
            // Passing nulls leaves the argument of Authorize as the only source of headers besides
            // the HTTP fallback.
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Contém a instância do serviço para autorização
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;
    }

    #endregion

    #region Autorização para função Update do serviço - NVEXML - Tabela NVEXML

    /// <summary>
    /// Implementa método de autorização customizada para função Update do serviço - NVEXML - Tabela NVEXML
    /// </summary>
    public class NVEXMLUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Update do serviço - NVEXML - Tabela NVEXML
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always returns Allowed for Update on NVEXML. Neither argument is read.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Autorização para função Insert do serviço - NVEXML - Tabela NVEXML

    /// <summary>
    /// Implementa método de autorização customizada para função Insert do serviço - NVEXML - Tabela NVEXML
    /// </summary>
    public class NVEXMLInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Insert do serviço - NVEXML - Tabela NVEXML
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Insert on NVEXML is always allowed, with no check of headers or principal.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Autorização para função Delete do serviço - NVEXML - Tabela NVEXML

    /// <summary>
    /// Implementa método de autorização customizada para função Delete do serviço - NVEXML - Tabela NVEXML
    /// </summary>
    public class NVEXMLDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Delete do serviço - NVEXML - Tabela NVEXML
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Delete on NVEXML is always allowed, unconditionally.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Autorização para função Query do serviço - NVEXML - Tabela NVEXML

    /// <summary>
    /// Implementa método de autorização customizada para função Query do serviço - NVEXML - Tabela NVEXML
    /// </summary>
    public class NVEXMLQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Query do serviço - NVEXML - Tabela NVEXML
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Queries on NVEXML are always allowed. Nothing is looked up.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Autorização autorizada para função Update do serviço - NVEXML - Tabela NVEXML

    /// <summary>
    /// Implementa método de autorização customizada para função Update do serviço - NVEXML - Tabela NVEXML pela BeltaroAutorizacao
    /// </summary>
    public class NVEXMLUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Update do serviço - NVEXML - Tabela NVEXML pela BeltaroAutorizacao
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // A null context or a missing service leaves the field null, so the HTTP headers
                // are used below.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService : null;
            }

            // The resource key is the literal "Beltaro.MID6600.BO.DadosPdvDS.NVEXML" and must be
            // edited by hand if the entity is renamed.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.NVEXML", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }

        /// <summary>
        /// Authorize method specifically for pre generated Domain Service code.
        /// </summary>
        /// <param name="domainService">The Service Context instance.</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // The field is overwritten, null included, so Authorize() with no argument forces the
            // HTTP header fallback.
            _domainService = domainService;
            // The principal is unused and the null context cannot replace the service just stored.
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Contém a instância do serviço para autorização
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;
    }

    #endregion

    #region Autorização autorizada para função Insert do serviço - NVEXML - Tabela NVEXML

    /// <summary>
    /// Implementa método de autorização customizada para função Insert do serviço - NVEXML - Tabela NVEXML pela BeltaroAutorizacao
    /// </summary>
    public class NVEXMLInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Insert do serviço - NVEXML - Tabela NVEXML pela BeltaroAutorizacao
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // Yields null instead of throwing when the context lacks a
                // DadosPdvDSDomainService.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService : null;
            }

            // Insert on NVEXML reads the service headers when a service is held and
            // ServiceHelper.GetHttpHeaders() otherwise.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.NVEXML", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }

        /// <summary>
        /// Authorize method specifically for pre generated Domain Service code.
        /// </summary>
        /// <param name="domainService">The Service Context instance.</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Each call replaces the held service with the argument.
            _domainService = domainService;
            // Nulls keep the stored service, or its absence, in control of the header source.
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Contém a instância do serviço para autorização
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;
    }

    #endregion

    #region Autorização autorizada para função Delete do serviço - NVEXML - Tabela NVEXML

    /// <summary>
    /// Implementa método de autorização customizada para função Delete do serviço - NVEXML - Tabela NVEXML pela BeltaroAutorizacao
    /// </summary>
    public class NVEXMLDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Delete do serviço - NVEXML - Tabela NVEXML pela BeltaroAutorizacao
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // Null for a null context or a non-matching service.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService : null;
            }

            // The Delete check shares its resource string with the other NVEXML checks, so all
            // four must change together.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.NVEXML", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }

        /// <summary>
        /// Authorize method specifically for pre generated Domain Service code.
        /// </summary>
        /// <param name="domainService">The Service Context instance.</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Resets the held service on every call, null included.
            _domainService = domainService;
            // Only the argument of Authorize, or the HTTP headers, decides what the check reads.
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Contém a instância do serviço para autorização
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;
    }

    #endregion

    #region Autorização autorizada para função Query do serviço - NVEXML - Tabela NVEXML

    /// <summary>
    /// Implementa método de autorização customizada para função Query do serviço - NVEXML - Tabela NVEXML pela BeltaroAutorizacao
    /// </summary>
    public class NVEXMLQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Query do serviço - NVEXML - Tabela NVEXML pela BeltaroAutorizacao
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if (domainService == null)
            {
                // The "as" cast returns null for a wrong service type instead of throwing.
                domainService = authorizationContext != null ? authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService : null;
            }

            // Query on NVEXML goes to the central check with the same headers rule as Update,
            // Insert and Delete.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.NVEXML", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }

        /// <summary>
        /// Authorize method specifically for pre generated Domain Service code.
        /// </summary>
        /// <param name="domainService">The Service Context instance.</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any held service, so nothing stored earlier is used.
            _domainService = domainService;
            // The nulls keep the lookup from overriding the service just given.
            return this.IsAuthorized(null, null);
        }

        /// <summary>
        /// Contém a instância do serviço para autorização
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;
    }

    #endregion

        #region Autorização para função Update do serviço - obsCont - Tabela obsCont

    /// <summary>
    /// Implementa método de autorização customizada para função Update do serviço - obsCont - Tabela obsCont
    /// </summary>
    public class obsContUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Update do serviço - obsCont - Tabela obsCont
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Always returns Allowed for Update on obsCont. The principal and context are ignored.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Autorização para função Insert do serviço - obsCont - Tabela obsCont

    /// <summary>
    /// Implementa método de autorização customizada para função Insert do serviço - obsCont - Tabela obsCont
    /// </summary>
    public class obsContInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Insert do serviço - obsCont - Tabela obsCont
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Insert on obsCont is always allowed, with no header or central check.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Autorização para função Delete do serviço - obsCont - Tabela obsCont

    /// <summary>
    /// Implementa método de autorização customizada para função Delete do serviço - obsCont - Tabela obsCont
    /// </summary>
    public class obsContDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Delete do serviço - obsCont - Tabela obsCont
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Delete on obsCont is always allowed, whoever the caller.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region Autorização para função Query do serviço - obsCont - Tabela obsCont

    /// <summary>
    /// Implementa método de autorização customizada para função Query do serviço - obsCont - Tabela obsCont
    /// </summary>
    public class obsContQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Implementa método de autorização customizada para função Query do serviço - obsCont - Tabela obsCont
        /// </summary>
        /// <param name="principal">Contém os dados do usuário</param>
        /// <param name="authorizationContext">Contém os dados do contexto de autorização</param>
        /// <returns>Retorna se o usuário pode ou não acessar registro</returns>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Queries on obsCont are always allowed. Neither argument is read.
            return AuthorizationResult.Allowed;
        }
    }

        #endregion
    }
