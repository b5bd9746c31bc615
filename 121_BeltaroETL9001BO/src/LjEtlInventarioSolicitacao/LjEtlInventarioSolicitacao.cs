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
            /// Set by Authorize. A service found in a call's context is not kept here: the framework
            /// shares this attribute instance between requests, so each call looks up its own.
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
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                // A null context, or one without this service, leaves it null.
                var domainService = this._domainService;
                if (domainService == null)
                    domainService = authorizationContext?.GetService(typeof(LjEtlInventarioSolicitacaoDomainService)) as LjEtlInventarioSolicitacaoDomainService;

                //Valida se o solicitante está acima do nivel que pode ser executado a ação da função
                return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService != null ? domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
            }

            /// <summary>
            /// Método de validação de autorização
            /// </summary>
            /// <param name="domainService"></param>
            public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlInventarioSolicitacaoDomainService domainService = null)
            {
                // This overwrites any service stored by an earlier call, including overwriting it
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
            /// Set by Authorize. A service found in a call's context is not kept here: the framework
            /// shares this attribute instance between requests, so each call looks up its own.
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
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                // A null context, or one without this service, leaves it null.
                var domainService = this._domainService;
                if (domainService == null)
                    domainService = authorizationContext?.GetService(typeof(LjEtlInventarioSolicitacaoDomainService)) as LjEtlInventarioSolicitacaoDomainService;

                //Valida se o solicitante está acima do nivel que pode ser executado a ação da função
                return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService != null ? domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
            }

            /// <summary>
            /// Método de validação de autorização
            /// </summary>
            /// <param name="domainService"></param>
            public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlInventarioSolicitacaoDomainService domainService = null)
            {
                // This always replaces the stored service, even with null.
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
            /// Set by Authorize. A service found in a call's context is not kept here: the framework
            /// shares this attribute instance between requests, so each call looks up its own.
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
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                // A null context, or one without this service, leaves it null.
                var domainService = this._domainService;
                if (domainService == null)
                    domainService = authorizationContext?.GetService(typeof(LjEtlInventarioSolicitacaoDomainService)) as LjEtlInventarioSolicitacaoDomainService;

                //Valida se o solicitante está acima do nivel que pode ser executado a ação da função
                return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService != null ? domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
            }

            /// <summary>
            /// Método de validação de autorização
            /// </summary>
            /// <param name="domainService"></param>
            public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlInventarioSolicitacaoDomainService domainService = null)
            {
                // This always replaces the stored service, including with null.
                this._domainService = domainService;

                // Null arguments route the check through the stored service or the HTTP headers.
                return this.IsAuthorized(null, null);
            }
    }

    /// <summary>
    /// Classe InventarioSolicitacaoQueryCustomAuthorizationAutoAttribute
    /// </summary>
    public class InventarioSolicitacaoQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
            /// <summary>
            /// Set by Authorize. A service found in a call's context is not kept here: the framework
            /// shares this attribute instance between requests, so each call looks up its own.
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
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                // A null context, or one without this service, leaves it null.
                var domainService = this._domainService;
                if (domainService == null)
                    domainService = authorizationContext?.GetService(typeof(LjEtlInventarioSolicitacaoDomainService)) as LjEtlInventarioSolicitacaoDomainService;

                //Valida se o solicitante está acima do nivel que pode ser executado a ação da função
                return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService != null ? domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
            }

            /// <summary>
            /// Método de validação de autorização
            /// </summary>
            /// <param name="domainService"></param>
            public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlInventarioSolicitacaoDomainService domainService = null)
            {
                // This replaces any previously stored service, including with null.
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
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                // A null context, or one without this service, leaves it null.
                var domainService = this._domainService;
                if (domainService == null)
                    domainService = authorizationContext?.GetService(typeof(LjEtlInventarioSolicitacaoDomainService)) as LjEtlInventarioSolicitacaoDomainService;

                //Valida se o solicitante está acima do nivel que pode ser executado a ação da função
                return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Update, "Beltaro.ETL9001.BO", domainService != null ? domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
            }

            /// <summary>
            /// Método de validação de autorização
            /// </summary>
            /// <param name="domainService"></param>
            public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlInventarioSolicitacaoDomainService domainService = null)
            {
                // This always replaces the stored service, even with null.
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
            /// Set by Authorize. A service found in a call's context is not kept here: the framework
            /// shares this attribute instance between requests, so each call looks up its own.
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
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                // A null context, or one without this service, leaves it null.
                var domainService = this._domainService;
                if (domainService == null)
                    domainService = authorizationContext?.GetService(typeof(LjEtlInventarioSolicitacaoDomainService)) as LjEtlInventarioSolicitacaoDomainService;

                //Valida se o solicitante está acima do nivel que pode ser executado a ação da função
                return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Insert, "Beltaro.ETL9001.BO", domainService != null ? domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
            }

            /// <summary>
            /// Método de validação de autorização
            /// </summary>
            /// <param name="domainService"></param>
            public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlInventarioSolicitacaoDomainService domainService = null)
            {
                // This replaces any stored service, including with null.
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
            /// Set by Authorize. A service found in a call's context is not kept here: the framework
            /// shares this attribute instance between requests, so each call looks up its own.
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
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                // A null context, or one without this service, leaves it null.
                var domainService = this._domainService;
                if (domainService == null)
                    domainService = authorizationContext?.GetService(typeof(LjEtlInventarioSolicitacaoDomainService)) as LjEtlInventarioSolicitacaoDomainService;

                //Valida se o solicitante está acima do nivel que pode ser executado a ação da função
                return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Delete, "Beltaro.ETL9001.BO", domainService != null ? domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
            }

            /// <summary>
            /// Método de validação de autorização
            /// </summary>
            /// <param name="domainService"></param>
            public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlInventarioSolicitacaoDomainService domainService = null)
            {
                // This replaces any stored service, including with null.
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
            /// Set by Authorize. A service found in a call's context is not kept here: the framework
            /// shares this attribute instance between requests, so each call looks up its own.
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
                // The service given to Authorize is used when there is one; otherwise it is looked up
                // from this call's context and not kept on the attribute instance, which the framework
                // shares between requests.
                // A null context, or one without this service, leaves it null.
                var domainService = this._domainService;
                if (domainService == null)
                    domainService = authorizationContext?.GetService(typeof(LjEtlInventarioSolicitacaoDomainService)) as LjEtlInventarioSolicitacaoDomainService;

                //Valida se o solicitante está acima do nivel que pode ser executado a ação da função
                return Business.Tools.BeltaroAutorization.ValidateAuthorization(Tools.AuthorizationType.Query, "Beltaro.ETL9001.BO", domainService != null ? domainService.Headers : Tools.ServiceHelper.GetHttpHeaders());
            }

            /// <summary>
            /// Método de validação de autorização
            /// </summary>
            /// <param name="domainService"></param>
            public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(LjEtlInventarioSolicitacaoDomainService domainService = null)
            {
                // This replaces any stored service, including with null.
                this._domainService = domainService;

                // The principal is ignored. Only the headers decide the result.
                return this.IsAuthorized(null, null);
            }
    }
}
