namespace Beltaro.ETL9001.BO.LjEtlInventarioSolicitacao
{
    /// <summary>
    /// Classe InventarioSolicitacaoUpdateCustomAuthorizationAttribute
    /// </summary>
    public class InventarioSolicitacaoUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
            /// <summary>
            /// Mídoto de validação
            /// </summary>
            /// <param name="principal">Principal</param>
            /// <param name="authorizationContext">Contexto da autorização</param>
            /// <returns>IsAuthorized</returns>
            protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
            {
                // Every update is allowed here, with no check of the caller.
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            }
    }

    /// <summary>
    /// Classe InventarioSolicitacaoInsertCustomAuthorizationAttribute
    /// </summary>
    public class InventarioSolicitacaoInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
            /// <summary>
            /// Mídoto de validação
            /// </summary>
            /// <param name="principal">Principal</param>
            /// <param name="authorizationContext">Contexto da autorização</param>
            /// <returns>IsAuthorized</returns>
            protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
            {
                // Every insert is allowed here, with no check of the caller.
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            }
    }

    /// <summary>
    /// Classe InventarioSolicitacaoDeleteCustomAuthorizationAttribute
    /// </summary>
    public class InventarioSolicitacaoDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
            /// <summary>
            /// Mídoto de validação
            /// </summary>
            /// <param name="principal">Principal</param>
            /// <param name="authorizationContext">Contexto da autorização</param>
            /// <returns>IsAuthorized</returns>
            protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
            {
                // Every delete is allowed here, with no check of the caller.
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            }
    }

    /// <summary>
    /// Classe InventarioSolicitacaoQueryCustomAuthorizationAttribute
    /// </summary>
    public class InventarioSolicitacaoQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
            /// <summary>
            /// Mídoto de validação
            /// </summary>
            /// <param name="principal">Principal</param>
            /// <param name="authorizationContext">Contexto da autorização</param>
            /// <returns>IsAuthorized</returns>
            protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
            {
                // Every query is allowed here, with no check of the caller.
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            }
    }

    /// <summary>
    /// Classe InventarioSolicitacaoUpdateCustomAuthorizationAutoAttribute
    /// </summary>
    public class InventarioSolicitacaoUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
            /// <summary>
            /// The domain service is cached on the instance. Once set, it is reused on later calls
            /// and is not looked up again from the context.
            /// </summary>
            private LjEtlInventarioSolicitacaoDomainService _domainService = null;

            /// <summary>
            /// Mídoto de validação
            /// </summary>
            /// <param name="principal">Principal</param>
            /// <param name="authorizationContext">Contexto da autorização</param>
            /// <returns>IsAuthorized</returns>
            protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
            {
                // This branch only looks up the service when nothing is cached. It is skipped when
                // Authorize passed a service in. With a null context, the ?. operator yields null
                // instead of throwing, and the headers then come from the current HTTP request.
                if (this._domainService == null)
                    this._domainService = authorizationContext?.GetService(typeof(LjEtlInventarioSolicitacaoDomainService)) as LjEtlInventarioSolicitacaoDomainService;

                //Valida se o solicitante está acima do nivel que pode ser executado a ação da função
                return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO", this._domainService != null ? this._domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
            }

            /// <summary>
            /// Método de validação de autorização
            /// </summary>
            /// <param name="domainService"></param>
            public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlInventarioSolicitacaoDomainService domainService = null)
            {
                // This overwrites any service cached by an earlier call, including overwriting it
                // with null. When it is null, IsAuthorized tries the context, gets null because
                // the context passed is null, and falls back to the HTTP headers.
                this._domainService = domainService;

                // Principal and context are passed as null on purpose. The check depends only on
                // the domain service or the HTTP headers, never on the principal.
                return this.IsAuthorized(null, null);
            }
    }

    /// <summary>
    /// Classe InventarioSolicitacaoInsertCustomAuthorizationAutoAttribute
    /// </summary>
    public class InventarioSolicitacaoInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
            /// <summary>
            /// This is cached per instance in the same way as in the Update attribute. A value set
            /// by Authorize persists into framework-driven calls.
            /// </summary>
            private LjEtlInventarioSolicitacaoDomainService _domainService = null;

            /// <summary>
            /// Mídoto de validação
            /// </summary>
            /// <param name="principal">Principal</param>
            /// <param name="authorizationContext">Contexto da autorização</param>
            /// <returns>IsAuthorized</returns>
            protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
            {
                // The lookup happens only when nothing is cached. A null context is tolerated
                // through the ?. operator and leads to the HTTP header fallback.
                if (this._domainService == null)
                    this._domainService = authorizationContext?.GetService(typeof(LjEtlInventarioSolicitacaoDomainService)) as LjEtlInventarioSolicitacaoDomainService;

                //Valida se o solicitante está acima do nivel que pode ser executado a ação da função
                return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO", this._domainService != null ? this._domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
            }

            /// <summary>
            /// Método de validação de autorização
            /// </summary>
            /// <param name="domainService"></param>
            public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlInventarioSolicitacaoDomainService domainService = null)
            {
                // This always replaces the cached service, even with null.
                this._domainService = domainService;

                // The principal is ignored. Only the headers decide the result.
                return this.IsAuthorized(null, null);
            }
    }

    /// <summary>
    /// Classe InventarioSolicitacaoDeleteCustomAuthorizationAutoAttribute
    /// </summary>
    public class InventarioSolicitacaoDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
            /// <summary>
            /// The service is cached per instance and reused by later calls.
            /// </summary>
            private LjEtlInventarioSolicitacaoDomainService _domainService = null;

            /// <summary>
            /// Mídoto de validação
            /// </summary>
            /// <param name="principal">Principal</param>
            /// <param name="authorizationContext">Contexto da autorização</param>
            /// <returns>IsAuthorized</returns>
            protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
            {
                // The service is resolved from the context only when none is cached. A null
                // context gives null here and the HTTP headers are used.
                if (this._domainService == null)
                    this._domainService = authorizationContext?.GetService(typeof(LjEtlInventarioSolicitacaoDomainService)) as LjEtlInventarioSolicitacaoDomainService;

                //Valida se o solicitante está acima do nivel que pode ser executado a ação da função
                return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO", this._domainService != null ? this._domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
            }

            /// <summary>
            /// Método de validação de autorização
            /// </summary>
            /// <param name="domainService"></param>
            public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlInventarioSolicitacaoDomainService domainService = null)
            {
                // This always replaces the cached service, including with null.
                this._domainService = domainService;

                // Null arguments route the check through the cached service or the HTTP headers.
                return this.IsAuthorized(null, null);
            }
    }

    /// <summary>
    /// Classe InventarioSolicitacaoQueryCustomAuthorizationAutoAttribute
    /// </summary>
    public class InventarioSolicitacaoQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
            /// <summary>
            /// The service is cached per instance and reused by later calls.
            /// </summary>
            private LjEtlInventarioSolicitacaoDomainService _domainService = null;

            /// <summary>
            /// Mídoto de validação
            /// </summary>
            /// <param name="principal">Principal</param>
            /// <param name="authorizationContext">Contexto da autorização</param>
            /// <returns>IsAuthorized</returns>
            protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
            {
                // The service is resolved only when none is cached. A null context is handled by
                // ?. and falls back to the HTTP headers.
                if (this._domainService == null)
                    this._domainService = authorizationContext?.GetService(typeof(LjEtlInventarioSolicitacaoDomainService)) as LjEtlInventarioSolicitacaoDomainService;

                //Valida se o solicitante está acima do nivel que pode ser executado a ação da função
                return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO", this._domainService != null ? this._domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
            }

            /// <summary>
            /// Método de validação de autorização
            /// </summary>
            /// <param name="domainService"></param>
            public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlInventarioSolicitacaoDomainService domainService = null)
            {
                // This replaces any previously cached service, including with null.
                this._domainService = domainService;

                // Principal and context are not used by the check.
                return this.IsAuthorized(null, null);
            }
    }

    /// <summary>
    /// Classe InventarioSolicitacaoProdutoUpdateCustomAuthorizationAttribute
    /// </summary>
    public class InventarioSolicitacaoProdutoUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
            /// <summary>
            /// Mídoto de validação
            /// </summary>
            /// <param name="principal">Principal</param>
            /// <param name="authorizationContext">Contexto da autorização</param>
            /// <returns>IsAuthorized</returns>
            protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
            {
                // Product updates are allowed unconditionally.
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            }
    }

    /// <summary>
    /// Classe InventarioSolicitacaoProdutoInsertCustomAuthorizationAttribute
    /// </summary>
    public class InventarioSolicitacaoProdutoInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
            /// <summary>
            /// Mídoto de validação
            /// </summary>
            /// <param name="principal">Principal</param>
            /// <param name="authorizationContext">Contexto da autorização</param>
            /// <returns>IsAuthorized</returns>
            protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
            {
                // Product inserts are allowed unconditionally.
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            }
    }

    /// <summary>
    /// Classe InventarioSolicitacaoProdutoDeleteCustomAuthorizationAttribute
    /// </summary>
    public class InventarioSolicitacaoProdutoDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
            /// <summary>
            /// Mídoto de validação
            /// </summary>
            /// <param name="principal">Principal</param>
            /// <param name="authorizationContext">Contexto da autorização</param>
            /// <returns>IsAuthorized</returns>
            protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
            {
                // Product deletes are allowed unconditionally.
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            }
    }

    /// <summary>
    /// Classe InventarioSolicitacaoProdutoQueryCustomAuthorizationAttribute
    /// </summary>
    public class InventarioSolicitacaoProdutoQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
            /// <summary>
            /// Mídoto de validação
            /// </summary>
            /// <param name="principal">Principal</param>
            /// <param name="authorizationContext">Contexto da autorização</param>
            /// <returns>IsAuthorized</returns>
            protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
            {
                // Product queries are allowed unconditionally.
                return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
            }
    }

    /// <summary>
    /// Classe InventarioSolicitacaoProdutoUpdateCustomAuthorizationAutoAttribute
    /// </summary>
    public class InventarioSolicitacaoProdutoUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
            /// <summary>
            /// This attribute is typed to the request domain service even though it guards
            /// products, so the lookup below resolves that same service type.
            /// </summary>
            private LjEtlInventarioSolicitacaoDomainService _domainService = null;

            /// <summary>
            /// Mídoto de validação
            /// </summary>
            /// <param name="principal">Principal</param>
            /// <param name="authorizationContext">Contexto da autorização</param>
            /// <returns>IsAuthorized</returns>
            protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
            {
                // The service is resolved only when none is cached. A null context leads to the
                // HTTP header fallback.
                if (this._domainService == null)
                    this._domainService = authorizationContext?.GetService(typeof(LjEtlInventarioSolicitacaoDomainService)) as LjEtlInventarioSolicitacaoDomainService;

                //Valida se o solicitante está acima do nivel que pode ser executado a ação da função
                return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO", this._domainService != null ? this._domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
            }

            /// <summary>
            /// Método de validação de autorização
            /// </summary>
            /// <param name="domainService"></param>
            public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlInventarioSolicitacaoDomainService domainService = null)
            {
                // This always replaces the cached service, even with null.
                this._domainService = domainService;

                // The principal is ignored. Only the headers decide the result.
                return this.IsAuthorized(null, null);
            }
    }

    /// <summary>
    /// Classe InventarioSolicitacaoProdutoInsertCustomAuthorizationAutoAttribute
    /// </summary>
    public class InventarioSolicitacaoProdutoInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
            /// <summary>
            /// The service is cached per instance and reused by later calls.
            /// </summary>
            private LjEtlInventarioSolicitacaoDomainService _domainService = null;

            /// <summary>
            /// Mídoto de validação
            /// </summary>
            /// <param name="principal">Principal</param>
            /// <param name="authorizationContext">Contexto da autorização</param>
            /// <returns>IsAuthorized</returns>
            protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
            {
                // The service is resolved only when none is cached. A null context falls back to
                // the HTTP headers.
                if (this._domainService == null)
                    this._domainService = authorizationContext?.GetService(typeof(LjEtlInventarioSolicitacaoDomainService)) as LjEtlInventarioSolicitacaoDomainService;

                //Valida se o solicitante está acima do nivel que pode ser executado a ação da função
                return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO", this._domainService != null ? this._domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
            }

            /// <summary>
            /// Método de validação de autorização
            /// </summary>
            /// <param name="domainService"></param>
            public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlInventarioSolicitacaoDomainService domainService = null)
            {
                // This replaces any cached service, including with null.
                this._domainService = domainService;

                // Null arguments route the check through the service or the HTTP headers.
                return this.IsAuthorized(null, null);
            }
    }

    /// <summary>
    /// Classe InventarioSolicitacaoProdutoDeleteCustomAuthorizationAutoAttribute
    /// </summary>
    public class InventarioSolicitacaoProdutoDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
            /// <summary>
            /// The service is cached per instance and reused by later calls.
            /// </summary>
            private LjEtlInventarioSolicitacaoDomainService _domainService = null;

            /// <summary>
            /// Mídoto de validação
            /// </summary>
            /// <param name="principal">Principal</param>
            /// <param name="authorizationContext">Contexto da autorização</param>
            /// <returns>IsAuthorized</returns>
            protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
            {
                // The service is resolved only when none is cached. A null context falls back to
                // the HTTP headers.
                if (this._domainService == null)
                    this._domainService = authorizationContext?.GetService(typeof(LjEtlInventarioSolicitacaoDomainService)) as LjEtlInventarioSolicitacaoDomainService;

                //Valida se o solicitante está acima do nivel que pode ser executado a ação da função
                return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO", this._domainService != null ? this._domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
            }

            /// <summary>
            /// Método de validação de autorização
            /// </summary>
            /// <param name="domainService"></param>
            public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlInventarioSolicitacaoDomainService domainService = null)
            {
                // This replaces any cached service, including with null.
                this._domainService = domainService;

                // Principal and context are not used by the check.
                return this.IsAuthorized(null, null);
            }
    }

    /// <summary>
    /// Classe InventarioSolicitacaoProdutoQueryCustomAuthorizationAutoAttribute
    /// </summary>
    public class InventarioSolicitacaoProdutoQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
            /// <summary>
            /// The service is cached per instance and reused by later calls.
            /// </summary>
            private LjEtlInventarioSolicitacaoDomainService _domainService = null;

            /// <summary>
            /// Mídoto de validação
            /// </summary>
            /// <param name="principal">Principal</param>
            /// <param name="authorizationContext">Contexto da autorização</param>
            /// <returns>IsAuthorized</returns>
            protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
            {
                // The service is resolved only when none is cached. A null context falls back to
                // the HTTP headers.
                if (this._domainService == null)
                    this._domainService = authorizationContext?.GetService(typeof(LjEtlInventarioSolicitacaoDomainService)) as LjEtlInventarioSolicitacaoDomainService;

                //Valida se o solicitante está acima do nivel que pode ser executado a ação da função
                return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO", this._domainService != null ? this._domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
            }

            /// <summary>
            /// Método de validação de autorização
            /// </summary>
            /// <param name="domainService"></param>
            public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlInventarioSolicitacaoDomainService domainService = null)
            {
                // This replaces any cached service, including with null.
                this._domainService = domainService;

                // The principal is ignored. Only the headers decide the result.
                return this.IsAuthorized(null, null);
            }
    }
}
