/*
 * Defines eight authorization attributes for the MidExportaXmlConfig entity, one pair for each
 * operation (Update, Insert, Delete, Query). In each pair the plain attribute grants every request
 * without any check. The Auto attribute delegates to BeltaroAutorization.ValidateAuthorization
 * with its operation type, the entity's fully qualified name and a set of HTTP headers. An Auto
 * attribute can be run by the framework through IsAuthorized, or called directly through
 * Authorize, which stores a domain service in an instance field and then runs IsAuthorized with a
 * null principal and context. Headers come from the stored service, else from one resolved through
 * the authorization context, else from ServiceHelper.GetHttpHeaders().
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Tools;
using Beltaro.Business.Tools;

namespace Beltaro.MID6601.BO.MidExportaXmlDS
{
    /// <summary>
    /// Representa a camada de negócio para Update baseado na seguinte propriedade personalizada do domainService:
    /// IgnoreUpdateCustomAuthorization = true: indica que NAO deve ser verificado o objeto System.ComponentModel.DataAnnotations.AuthorizationContext no servidor, para pesquisar uma funcao de autorizacao de um modulo original da aplicacao BELTARO
    /// </summary>
    public class MidExportaXmlConfigUpdateCustomAuthorizationAttribute : AuthorizationAttribute //ATENCAO: NOME DAQUI DEVE SEGUIR EXATAMENTE O PADRAO <NOME da ENTIDADE>UpdateCustomAuthorizationAttribute
    {
        /// <summary>
        /// Neither the principal nor the context is read, so the result never depends on the caller
        /// and Update is always allowed when this attribute is evaluated.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //IMPORTANTE: ESTE METODO SOMENTE SERA CHAMADO EM MODO DE COMPATIBILIDADE (Ex: macro acao), QUANDO PARA A ENTIDADE ESTA SENDO REALIZADA A **VALIDACAO LATE BOUND**
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Representa a camada de negócio para Insert baseado na seguinte propriedade personalizada do domainService:
    /// IgnoreInsertCustomAuthorization = true: indica que NAO deve ser verificado o objeto System.ComponentModel.DataAnnotations.AuthorizationContext no servidor, para pesquisar uma funcao de autorizacao de um modulo original da aplicacao BELTARO
    /// </summary>
    public class MidExportaXmlConfigInsertCustomAuthorizationAttribute : AuthorizationAttribute //ATENCAO: NOME DAQUI DEVE SEGUIR EXATAMENTE O PADRAO <NOME da ENTIDADE>InsertCustomAuthorizationAttribute
    {
        /// <summary>
        /// Same unconditional grant as the Update variant, here for Insert; neither argument is
        /// read.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //IMPORTANTE: ESTE METODO SOMENTE SERA CHAMADO EM MODO DE COMPATIBILIDADE (Ex: macro acao), QUANDO PARA A ENTIDADE ESTA SENDO REALIZADA A **VALIDACAO LATE BOUND**
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Representa a camada de negócio para Delete baseado na seguinte propriedade personalizada do domainService:
    /// IgnoreDeleteCustomAuthorization = true: indica que NAO deve ser verificado o objeto System.ComponentModel.DataAnnotations.AuthorizationContext no servidor, para pesquisar uma funcao de autorizacao de um modulo original da aplicacao BELTARO
    /// </summary>
    public class MidExportaXmlConfigDeleteCustomAuthorizationAttribute : AuthorizationAttribute //ATENCAO: NOME DAQUI DEVE SEGUIR EXATAMENTE O PADRAO <NOME da ENTIDADE>DeleteCustomAuthorizationAttribute
    {
        /// <summary>
        /// Same unconditional grant, here for Delete; the principal and context are ignored.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //IMPORTANTE: ESTE METODO SOMENTE SERA CHAMADO EM MODO DE COMPATIBILIDADE (Ex: macro acao), QUANDO PARA A ENTIDADE ESTA SENDO REALIZADA A **VALIDACAO LATE BOUND**
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Representa a camada de negócio para Query baseado na seguinte propriedade personalizada do domainService:
    /// IgnoreQueryCustomAuthorization = true: indica que NAO deve ser verificado o objeto System.ComponentModel.DataAnnotations.AuthorizationContext no servidor, para pesquisar uma funcao de autorizacao de um modulo original da aplicacao BELTARO
    /// </summary>
    public class MidExportaXmlConfigQueryCustomAuthorizationAttribute : AuthorizationAttribute //ATENCAO: NOME DAQUI DEVE SEGUIR EXATAMENTE O PADRAO <NOME da ENTIDADE>QueryCustomAuthorizationAttribute
    {
        /// <summary>
        /// Same unconditional grant, here for Query; the principal and context are ignored.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            //IMPORTANTE: ESTE METODO SOMENTE SERA CHAMADO EM MODO DE COMPATIBILIDADE (Ex: macro acao), QUANDO PARA A ENTIDADE ESTA SENDO REALIZADA A **VALIDACAO LATE BOUND**
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Representa a camada de negócio para Update baseado na seguinte propriedade personalizada do domainService:
    /// IgnoreUpdateCustomAuthorization = false: indica que deve ser verificado o objeto System.ComponentModel.DataAnnotations.AuthorizationContext no servidor, para pesquisar uma funcao de autorizacao de um modulo original da aplicacao BELTARO
    /// </summary>
    public class MidExportaXmlConfigUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute //ATENCAO: NOME DAQUI DEVE SEGUIR EXATAMENTE O PADRAO <NOME da ENTIDADE>UpdateCustomAuthorizationAttribute
    {
        //Metodo: Validacao da autorizacao de acesso
        private MidExportaXmlDSDomainService _domainService;
        /// <summary>
        /// The domain service is chosen in priority order: first the one stored by the last
        /// Authorize call, otherwise one obtained from the authorization context. Because the field
        /// keeps its value between calls, a framework call made after Authorize(service) reuses
        /// that stored service and never queries the context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // The 'as' cast yields null when the context returns something that is not this
                // service type. A null context also yields null, and in that case the headers
                // passed to the check come from ServiceHelper.GetHttpHeaders().
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(MidExportaXmlDSDomainService)) as MidExportaXmlDSDomainService : null;
            }
            //IMPORTANTE: ESTE METODO SOMENTE SERA CHAMADO EM MODO DE **VALIDACAO EARLY BOUND**, QUANDO PARA A ENTIDADE **NAO** ESTA SENDO REALIZADA A **VALIDACAO LATE BOUND**
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, @"Beltaro.MID6601.BO.MidExportaXmlDS.MidExportaXmlConfig", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }
        /// <summary>
        /// Entry point for callers outside the framework pipeline. Example: Authorize(svc) sets the
        /// field to svc and calls IsAuthorized(null, null), so the check runs with svc.Headers.
        /// Authorize() clears the field, the context is null, and the headers fall back to
        /// ServiceHelper.GetHttpHeaders().
        /// </summary>
        public AuthorizationResult Authorize(MidExportaXmlDSDomainService domainService = null)
        {
            // This assignment must happen before IsAuthorized runs, because a null context leaves
            // the field as the only way to supply a domain service. Assigning null also discards
            // any service kept from an earlier call.
            _domainService = domainService;

            // Passing null is enough because the principal is never read and the context is only a
            // fallback when the field is null.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Representa a camada de negócio para Insert baseado na seguinte propriedade personalizada do domainService:
    /// IgnoreInsertCustomAuthorization = false: indica que deve ser verificado o objeto System.ComponentModel.DataAnnotations.AuthorizationContext no servidor, para pesquisar uma funcao de autorizacao de um modulo original da aplicacao BELTARO
    /// </summary>
    public class MidExportaXmlConfigInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute //ATENCAO: NOME DAQUI DEVE SEGUIR EXATAMENTE O PADRAO <NOME da ENTIDADE>InsertCustomAuthorizationAttribute
    {
        //Metodo: Validacao da autorizacao de acesso
        private MidExportaXmlDSDomainService _domainService;
        /// <summary>
        /// Same lookup order as the Update variant (stored service, then the context's service,
        /// then ServiceHelper.GetHttpHeaders()); only the AuthorizationType.Insert argument
        /// differs.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // This runs only when Authorize stored no service; a null context skips the lookup
                // entirely.
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(MidExportaXmlDSDomainService)) as MidExportaXmlDSDomainService : null;
            }
            //IMPORTANTE: ESTE METODO SOMENTE SERA CHAMADO EM MODO DE **VALIDACAO EARLY BOUND**, QUANDO PARA A ENTIDADE **NAO** ESTA SENDO REALIZADA A **VALIDACAO LATE BOUND**
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, @"Beltaro.MID6601.BO.MidExportaXmlDS.MidExportaXmlConfig", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }
        /// <summary>
        /// Stores the service and evaluates Insert authorization immediately. The stored value
        /// outlives the call and is reused by later IsAuthorized calls on this instance.
        /// </summary>
        public AuthorizationResult Authorize(MidExportaXmlDSDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Representa a camada de negócio para Delete baseado na seguinte propriedade personalizada do domainService:
    /// IgnoreDeleteCustomAuthorization = false: indica que deve ser verificado o objeto System.ComponentModel.DataAnnotations.AuthorizationContext no servidor, para pesquisar uma funcao de autorizacao de um modulo original da aplicacao BELTARO
    /// </summary>
    public class MidExportaXmlConfigDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute //ATENCAO: NOME DAQUI DEVE SEGUIR EXATAMENTE O PADRAO <NOME da ENTIDADE>DeleteCustomAuthorizationAttribute
    {
        //Metodo: Validacao da autorizacao de acesso
        private MidExportaXmlDSDomainService _domainService;
        /// <summary>
        /// Same lookup order as the Update variant; only the AuthorizationType.Delete argument
        /// differs.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // This runs only when Authorize stored no service; a null context skips the lookup
                // entirely.
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(MidExportaXmlDSDomainService)) as MidExportaXmlDSDomainService : null;
            }
            //IMPORTANTE: ESTE METODO SOMENTE SERA CHAMADO EM MODO DE **VALIDACAO EARLY BOUND**, QUANDO PARA A ENTIDADE **NAO** ESTA SENDO REALIZADA A **VALIDACAO LATE BOUND**
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, @"Beltaro.MID6601.BO.MidExportaXmlDS.MidExportaXmlConfig", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }
        /// <summary>
        /// Stores the service and evaluates Delete authorization immediately. The stored value
        /// outlives the call and is reused by later IsAuthorized calls on this instance.
        /// </summary>
        public AuthorizationResult Authorize(MidExportaXmlDSDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Representa a camada de negócio para Query baseado na seguinte propriedade personalizada do domainService:
    /// IgnoreQueryCustomAuthorization = false: indica que deve ser verificado o objeto System.ComponentModel.DataAnnotations.AuthorizationContext no servidor, para pesquisar uma funcao de autorizacao de um modulo original da aplicacao BELTARO
    /// </summary>
    public class MidExportaXmlConfigQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute //ATENCAO: NOME DAQUI DEVE SEGUIR EXATAMENTE O PADRAO <NOME da ENTIDADE>QueryCustomAuthorizationAttribute
    {
        //Metodo: Validacao da autorizacao de acesso
        private MidExportaXmlDSDomainService _domainService;
        /// <summary>
        /// Same lookup order as the Update variant; only the AuthorizationType.Query argument
        /// differs.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = _domainService;
            if (domainService == null)
            {
                // This runs only when Authorize stored no service; a null context skips the lookup
                // entirely.
                domainService = (authorizationContext != null) ? authorizationContext.GetService(typeof(MidExportaXmlDSDomainService)) as MidExportaXmlDSDomainService : null;
            }
            //IMPORTANTE: ESTE METODO SOMENTE SERA CHAMADO EM MODO DE **VALIDACAO EARLY BOUND**, QUANDO PARA A ENTIDADE **NAO** ESTA SENDO REALIZADA A **VALIDACAO LATE BOUND**
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, @"Beltaro.MID6601.BO.MidExportaXmlDS.MidExportaXmlConfig", domainService != null ? domainService.Headers : ServiceHelper.GetHttpHeaders(), false);
        }
        /// <summary>
        /// Stores the service and evaluates Query authorization immediately. The stored value
        /// outlives the call and is reused by later IsAuthorized calls on this instance.
        /// </summary>
        public AuthorizationResult Authorize(MidExportaXmlDSDomainService domainService = null)
        {
            _domainService = domainService;

            return IsAuthorized(null, null);
        }
    }
}
