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
    public class MidNotaLoteUpdateCustomAuthorizationAttribute : AuthorizationAttribute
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
            // Grants update on MidNotaLote to every principal, including a null principal or
            // context. Any criterion added here applies wherever this attribute is placed.
            return AuthorizationResult.Allowed;
        }

        #endregion
    }
    
    /// <summary>
    /// Atributo que permite que o
    /// desenvolvedor implemente os critérios de autorização
    /// para uso no custom query filter.
    /// </summary>
    public class MidNotaLoteInsertCustomAuthorizationAttribute : AuthorizationAttribute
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
            // Grants insert on MidNotaLote unconditionally. The principal and context arguments
            // are never read.
            return AuthorizationResult.Allowed;
        }

        #endregion
    }
    
    /// <summary>
    /// Atributo que permite que o
    /// desenvolvedor implemente os critérios de autorização
    /// para uso no custom query filter.
    /// </summary>
    public class MidNotaLoteDeleteCustomAuthorizationAttribute : AuthorizationAttribute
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
            // Grants delete on MidNotaLote unconditionally. The principal and context arguments
            // are never read.
            return AuthorizationResult.Allowed;
        }

        #endregion
    }
    
    /// <summary>
    /// Atributo que permite que o
    /// desenvolvedor implemente os critérios de autorização
    /// para uso no custom query filter.
    /// </summary>
    public class MidNotaLoteQueryCustomAuthorizationAttribute : AuthorizationAttribute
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
            // Grants query on MidNotaLote unconditionally. The principal and context arguments are
            // never read.
            return AuthorizationResult.Allowed;
        }

        #endregion
    }
    
    /// <summary>
    /// Atributo que permite automatizar a 
    /// autenticação.
    /// </summary>
    public class MidNotaLoteUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if(domainService == null)
            {
            // A null context, or a context that returns no service of this exact type, leaves the
            // field null. The check then reads headers from ServiceHelper instead.
            domainService = authorizationContext == null ? null :
                        authorizationContext.GetService(typeof(global::Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfcEpecDSDomainService)) as global::Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfcEpecDSDomainService;
            }
// Update check on the MidNotaLote type name, with false as the last argument. The type name string
// must match the name the central check expects, so renaming the class does not update it.
return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaLote", (domainService == null ? global::Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), Convert.ToBoolean(0));
        }

    /// <summary>
    /// Entry point for calling the check directly, outside the attribute pipeline. Passing nothing
    /// clears any stored domain service.
    /// </summary>
    public AuthorizationResult Authorize(global::Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfcEpecDSDomainService domainService = null)
    {
        // Overwrites the stored service even with null. The IsAuthorized call below then cannot
        // fall back to a context, because it passes none.
        _domainService = domainService;
        // Both arguments are null, so the result depends only on the headers source chosen above.
        return IsAuthorized(null, null);
    }
        #endregion
    }
    
    /// <summary>
    /// Atributo que permite automatizar a 
    /// autenticação.
    /// </summary>
    public class MidNotaLoteInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = _domainService;
            if(domainService == null)
            {
            // A missing context or a missing service of this type leaves null, which selects
            // ServiceHelper headers below.
            domainService = authorizationContext == null ? null :
                        authorizationContext.GetService(typeof(global::Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfcEpecDSDomainService)) as global::Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfcEpecDSDomainService;
            }
// Add check on MidNotaLote. It differs from the update variant only in the AuthorizationType
// passed.
return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaLote", (domainService == null ? global::Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), Convert.ToBoolean(0));
        }

    /// <summary>
    /// Direct call path. Omitting the argument resets the stored service to null before the check
    /// runs.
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
    public class MidNotaLoteDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
            // A null context yields a null service, and the headers then come from ServiceHelper.
            domainService = authorizationContext == null ? null :
                        authorizationContext.GetService(typeof(global::Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfcEpecDSDomainService)) as global::Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfcEpecDSDomainService;
            }
// Delete check on MidNotaLote, with false passed as the final argument.
return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaLote", (domainService == null ? global::Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), Convert.ToBoolean(0));
        }

    /// <summary>
    /// Replaces any stored service, then checks with no principal and no context.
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
    public class MidNotaLoteQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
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
            // Lookup by exact type. A service of another type makes the cast return null.
            domainService = authorizationContext == null ? null :
                        authorizationContext.GetService(typeof(global::Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfcEpecDSDomainService)) as global::Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfcEpecDSDomainService;
            }
// Query check on MidNotaLote. The headers come from the domain service when one is stored,
// otherwise from ServiceHelper.
return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaLote", (domainService == null ? global::Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers), Convert.ToBoolean(0));
        }

    /// <summary>
    /// Direct call path. The argument replaces the stored service, even when the argument is null.
    /// </summary>
    public AuthorizationResult Authorize(global::Beltaro.MID6601.BO.MidNotaNfcEpecDS.MidNotaNfcEpecDSDomainService domainService = null)
    {
        _domainService = domainService;
        return IsAuthorized(null, null);
    }
        #endregion
    }
}
