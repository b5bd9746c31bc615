namespace Beltaro.MID6601.BO.MidNotaNfcEpecDS
{
    using System;
    using System.ComponentModel.DataAnnotations;    
    using System.Security.Principal;

    /// <summary>
    /// Atributo que permite que o
    /// desenvolvedor implemente os critérios de autorização
    /// para uso no custom query filter.
    /// </summary>
    public class MidNotaNfcUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        #region Methods
      
        /// <summary>
        /// Esse método representa o custom query filter e deve ser usado pelo
        /// desenvolvedor para implementação de seus critérios
        /// de autorização.
        /// </summary>
        /// <param name="principal">Entidade de segurança com os dados do usuário autenticado</param>
        /// <param name="authorizationContext">O Contexto da requisição que está requisitando
        /// a autorização.</param>
        /// <returns>Retorna o Resultado da avaliação dos critérios de autorização</returns>
        protected override AuthorizationResult
        IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Grants update on MidNotaNfc to every caller. The principal and context are ignored.
            return AuthorizationResult.Allowed;
        }

        #endregion
    }
    
    /// <summary>
    /// Atributo que permite que o
    /// desenvolvedor implemente os critérios de autorização
    /// para uso no custom query filter.
    /// </summary>
    public class MidNotaNfcInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        #region Methods
      
        /// <summary>
        /// Esse método representa o custom query filter e deve ser usado pelo
        /// desenvolvedor para implementação de seus critérios
        /// de autorização.
        /// </summary>
        /// <param name="principal">Entidade de segurança com os dados do usuário autenticado</param>
        /// <param name="authorizationContext">O Contexto da requisição que está requisitando
        /// a autorização.</param>
        /// <returns>Retorna o Resultado da avaliação dos critérios de autorização</returns>
        protected override AuthorizationResult
        IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Grants insert on MidNotaNfc to every caller. The principal and context are ignored.
            return AuthorizationResult.Allowed;
        }

        #endregion
    }
    
    /// <summary>
    /// Atributo que permite que o
    /// desenvolvedor implemente os critérios de autorização
    /// para uso no custom query filter.
    /// </summary>
    public class MidNotaNfcDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        #region Methods
      
        /// <summary>
        /// Esse método representa o custom query filter e deve ser usado pelo
        /// desenvolvedor para implementação de seus critérios
        /// de autorização.
        /// </summary>
        /// <param name="principal">Entidade de segurança com os dados do usuário autenticado</param>
        /// <param name="authorizationContext">O Contexto da requisição que está requisitando
        /// a autorização.</param>
        /// <returns>Retorna o Resultado da avaliação dos critérios de autorização</returns>
        protected override AuthorizationResult
        IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Grants delete on MidNotaNfc to every caller. The principal and context are ignored.
            return AuthorizationResult.Allowed;
        }

        #endregion
    }
    
    /// <summary>
    /// Atributo que permite que o
    /// desenvolvedor implemente os critérios de autorização
    /// para uso no custom query filter.
    /// </summary>
    public class MidNotaNfcQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        #region Methods
      
        /// <summary>
        /// Esse método representa o custom query filter e deve ser usado pelo
        /// desenvolvedor para implementação de seus critérios
        /// de autorização.
        /// </summary>
        /// <param name="principal">Entidade de segurança com os dados do usuário autenticado</param>
        /// <param name="authorizationContext">O Contexto da requisição que está requisitando
        /// a autorização.</param>
        /// <returns>Retorna o Resultado da avaliação dos critérios de autorização</returns>
        protected override AuthorizationResult
        IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Grants query on MidNotaNfc to every caller. The principal and context are ignored.
            return AuthorizationResult.Allowed;
        }

        #endregion
    }
    
    /// <summary>
    /// Atributo que permite automatizar a 
    /// autenticação.
    /// </summary>
    public class MidNotaNfcUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private global::Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfcEpecDSDomainService _domainService;
        #region Methods
      

        /// <summary>
    /// Método que efetua a autorização do usuário
    /// </summary>
    /// <param name="principal">Entidade de segurança com os dados do usuário autenticado</param>
        /// <param name="authorizationContext">O Contexto da requisição que está requisitando
        /// a autorização.</param>
        /// <returns>Retorna o Resultado da avaliação dos critérios de autorização</returns>
        protected override AuthorizationResult
        IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Skip the context lookup when a service is already stored, whether it came from an
            // earlier call or from Authorize.
            var domainService = _domainService;
            if(domainService == null)
            {
            // Yields null when the context is null or holds no MidNotaNfcEpecDSDomainService.
            domainService = authorizationContext == null ? null :
                        authorizationContext.GetService(typeof(global::Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfcEpecDSDomainService)) as global::Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfcEpecDSDomainService;
            }
// Update check on the MidNotaNfc type name. The string must stay in step with the entity name
// expected by the central check.
return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfc", (domainService == null ? global::Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), Convert.ToBoolean(0));
        }

    /// <summary>
    /// Lets code run the check directly. Calling it with no argument forces the ServiceHelper
    /// headers path.
    /// </summary>
    public AuthorizationResult Authorize(global::Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfcEpecDSDomainService domainService = null)
    {
        // Unconditional overwrite, so a previously stored service is discarded.
        _domainService = domainService;
        return IsAuthorized(null, null);
    }
        #endregion
    }
    
    /// <summary>
    /// Atributo que permite automatizar a 
    /// autenticação.
    /// </summary>
    public class MidNotaNfcInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private global::Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfcEpecDSDomainService _domainService;
        #region Methods
      

        /// <summary>
    /// Método que efetua a autorização do usuário
    /// </summary>
    /// <param name="principal">Entidade de segurança com os dados do usuário autenticado</param>
        /// <param name="authorizationContext">O Contexto da requisição que está requisitando
        /// a autorização.</param>
        /// <returns>Retorna o Resultado da avaliação dos critérios de autorização</returns>
        protected override AuthorizationResult
        IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if(domainService == null)
            {
            // A null context or a missing service leaves the field null, so ServiceHelper supplies
            // the headers.
            domainService = authorizationContext == null ? null :
                        authorizationContext.GetService(typeof(global::Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfcEpecDSDomainService)) as global::Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfcEpecDSDomainService;
            }
// Add check on MidNotaNfc, with false as the final argument.
return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfc", (domainService == null ? global::Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), Convert.ToBoolean(0));
        }

    /// <summary>
    /// Replaces the stored service, then checks with a null principal and context.
    /// </summary>
    public AuthorizationResult Authorize(global::Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfcEpecDSDomainService domainService = null)
    {
        _domainService = domainService;
        return IsAuthorized(null, null);
    }
        #endregion
    }
    
    /// <summary>
    /// Atributo que permite automatizar a 
    /// autenticação.
    /// </summary>
    public class MidNotaNfcDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private global::Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfcEpecDSDomainService _domainService;
        #region Methods
      

        /// <summary>
    /// Método que efetua a autorização do usuário
    /// </summary>
    /// <param name="principal">Entidade de segurança com os dados do usuário autenticado</param>
        /// <param name="authorizationContext">O Contexto da requisição que está requisitando
        /// a autorização.</param>
        /// <returns>Retorna o Resultado da avaliação dos critérios de autorização</returns>
        protected override AuthorizationResult
        IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if(domainService == null)
            {
            // Lookup by exact type. A null result falls back to ServiceHelper headers.
            domainService = authorizationContext == null ? null :
                        authorizationContext.GetService(typeof(global::Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfcEpecDSDomainService)) as global::Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfcEpecDSDomainService;
            }
// Delete check on MidNotaNfc, with false as the final argument.
return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfc", (domainService == null ? global::Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), Convert.ToBoolean(0));
        }

    /// <summary>
    /// Replaces the stored service, including with null, before running the check.
    /// </summary>
    public AuthorizationResult Authorize(global::Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfcEpecDSDomainService domainService = null)
    {
        _domainService = domainService;
        return IsAuthorized(null, null);
    }
        #endregion
    }
    
    /// <summary>
    /// Atributo que permite automatizar a 
    /// autenticação.
    /// </summary>
    public class MidNotaNfcQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private global::Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfcEpecDSDomainService _domainService;
        #region Methods
      

        /// <summary>
    /// Método que efetua a autorização do usuário
    /// </summary>
    /// <param name="principal">Entidade de segurança com os dados do usuário autenticado</param>
        /// <param name="authorizationContext">O Contexto da requisição que está requisitando
        /// a autorização.</param>
        /// <returns>Retorna o Resultado da avaliação dos critérios de autorização</returns>
        protected override AuthorizationResult
        IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if(domainService == null)
            {
            // A null context or a missing service leaves null, which selects the ServiceHelper
            // headers.
            domainService = authorizationContext == null ? null :
                        authorizationContext.GetService(typeof(global::Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfcEpecDSDomainService)) as global::Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfcEpecDSDomainService;
            }
// Query check on MidNotaNfc. Only the AuthorizationType and type name differ from the sibling
// checks.
return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfc", (domainService == null ? global::Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), Convert.ToBoolean(0));
        }

    /// <summary>
    /// Direct call path. Omitting the argument clears any stored service.
    /// </summary>
    public AuthorizationResult Authorize(global::Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfcEpecDSDomainService domainService = null)
    {
        _domainService = domainService;
        return IsAuthorized(null, null);
    }
        #endregion
    }
}
