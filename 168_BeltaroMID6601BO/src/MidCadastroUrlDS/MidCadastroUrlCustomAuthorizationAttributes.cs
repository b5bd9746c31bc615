namespace Beltaro.MID6601.BO.MidCadastroUrlDS
{
    #region Namespaces

    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using Beltaro.Business.Tools;
    #endregion
    
    /// <summary>
    /// Classe que implementa a funcionalidade UPDATE para a entidade MidCadastroUrl do microsserviço MID6601
    /// </summary>
    public class MidCadastroUrlUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Classe que implementa a funcionalidade INSERT para a entidade MidCadastroUrl do microsserviço MID6601
    /// </summary>
    public class MidCadastroUrlInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Classe que implementa a funcionalidade DELETE para a entidade MidCadastroUrl do microsserviço MID6601
    /// </summary>
    public class MidCadastroUrlDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Classe que implementa a funcionalidade QUERY para a entidade MidCadastroUrl do microsserviço MID6601
    /// </summary>
    public class MidCadastroUrlQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    /// <summary>
    /// Classe que implementa a funcionalidade UPDATE AUTORIZANDO SOMENTE POR ACTIVITY OU GROUP para a entidade MidCadastroUrl do microsserviço MID6601
    /// </summary>
    public class MidCadastroUrlUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidCadastroUrlDSDomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(MidCadastroUrlDSDomainService)) as MidCadastroUrlDSDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidCadastroUrlDS.MidUrl", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        
        public AuthorizationResult Authorize(MidCadastroUrlDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Classe que implementa a funcionalidade INSERT AUTORIZANDO SOMENTE POR ACTIVITY OU GROUP para a entidade MidCadastroUrl do microsserviço MID6601
    /// </summary>
    public class MidCadastroUrlInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidCadastroUrlDSDomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(MidCadastroUrlDSDomainService)) as MidCadastroUrlDSDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidCadastroUrlDS.MidUrl", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        
        public AuthorizationResult Authorize(MidCadastroUrlDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Classe que implementa a funcionalidade DELETE AUTORIZANDO SOMENTE POR ACTIVITY OU GROUP para a entidade MidCadastroUrl do microsserviço MID6601
    /// </summary>
    public class MidCadastroUrlDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidCadastroUrlDSDomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(MidCadastroUrlDSDomainService)) as MidCadastroUrlDSDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidCadastroUrlDS.MidUrl", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        
        public AuthorizationResult Authorize(MidCadastroUrlDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Classe que implementa a funcionalidade QUERY AUTORIZANDO SOMENTE POR ACTIVITY OU GROUP para a entidade MidCadastroUrl do microsserviço MID6601
    /// </summary>
    public class MidCadastroUrlQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private MidCadastroUrlDSDomainService _domainService;
        
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                domainService = authorizationContext?.GetService(typeof(MidCadastroUrlDSDomainService)) as MidCadastroUrlDSDomainService;
            }
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidCadastroUrlDS.MidUrl", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }
        
        public AuthorizationResult Authorize(MidCadastroUrlDSDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
