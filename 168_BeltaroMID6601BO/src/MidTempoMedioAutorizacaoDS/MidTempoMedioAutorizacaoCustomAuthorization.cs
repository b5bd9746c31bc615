/*
 * Defines per-operation authorization attributes for the MidTempoMedioAutorizacao entity, in two
 * sets. The first four attributes grant every update, insert, delete and query request without
 * looking at the caller. The Auto set passes three things to
 * BeltaroAutorization.ValidateAuthorization and returns its result: the operation kind, the
 * entity's full type name and a set of request headers. Those headers come from a
 * MidTempoMedioAutorizacaoDSDomainService, taken first from a field filled by Authorize and then
 * from the authorization context. If neither yields a service, the headers come from
 * ServiceHelper.GetHttpHeaders.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.MidTempoMedioAutorizacaoDS
{
    #region MidTempoMedioAutorizacaoCustomAuthorization

    /// <summary>
    /// (ESTÁ CONFIGURADO COMO PADRÃO, PORÉM PODE SER ALTERADO A PARTIR A NECESSIDADE PARTICULAR DE CADA AUTORIZAÇÃO) Métodos de serviço de domínio do objeto MidTempoMedioAutorizacao.
    /// Esta classe permite que você anule a chamada de autorização desejada inserindo código customizado antes ou depois da chamada base.
    /// Caso seja inserido código customizado manualmente durante o processo de extensão de código, o processo de geração não irá sobrescrever esta classe.
    /// Caso seja reescrito a classe MidTempoMedioAutorizacaoDSDomainService através da geração de código, a geração automaticamente criará esta classe novamente, porém ela será vazia.
    ///             Nenhuma instrução deverá ser criada em Custom Method Region, pois caso seja necessário a regeneração do código, o processo irá sobrepor o arquivo inteiro.
    /// </summary>
    public class MidTempoMedioAutorizacaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Neither the principal nor the context is read, so the outcome is the same for every
        /// caller and every updated instance.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Allowed lets the update proceed, and no other path in this method can deny it. A
            // custom check written here would take the place of this unconditional grant.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// (ESTÁ CONFIGURADO COMO PADRÃO, PORÉM PODE SER ALTERADO A PARTIR A NECESSIDADE PARTICULAR DE CADA AUTORIZAÇÃO) Métodos de serviço de domínio do objeto MidTempoMedioAutorizacao.
    /// Esta classe permite que você anule a chamada de autorização desejada inserindo código customizado antes ou depois da chamada base.
    /// Caso seja inserido código customizado manualmente durante o processo de extensão de código, o processo de geração não irá sobrescrever esta classe.
    /// Caso seja reescrito a classe MidTempoMedioAutorizacaoDSDomainService através da geração de código, a geração automaticamente criará esta classe novamente, porém ela será vazia.
    ///             Nenhuma instrução deverá ser criada em Custom Method Region, pois caso seja necessário a regeneração do código, o processo irá sobrepor o arquivo inteiro.
    /// </summary>
    public class MidTempoMedioAutorizacaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Same shape as the update attribute: the principal and the context are ignored for insert
        /// requests.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every insert is granted. Denying one requires returning a different
            // AuthorizationResult from this method.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// (ESTÁ CONFIGURADO COMO PADRÃO, PORÉM PODE SER ALTERADO A PARTIR A NECESSIDADE PARTICULAR DE CADA AUTORIZAÇÃO) Métodos de serviço de domínio do objeto MidTempoMedioAutorizacao.
    /// Esta classe permite que você anule a chamada de autorização desejada inserindo código customizado antes ou depois da chamada base.
    /// Caso seja inserido código customizado manualmente durante o processo de extensão de código, o processo de geração não irá sobrescrever esta classe.
    /// Caso seja reescrito a classe MidTempoMedioAutorizacaoDSDomainService através da geração de código, a geração automaticamente criará esta classe novamente, porém ela será vazia.
    ///             Nenhuma instrução deverá ser criada em Custom Method Region, pois caso seja necessário a regeneração do código, o processo irá sobrepor o arquivo inteiro.
    /// </summary>
    public class MidTempoMedioAutorizacaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// The delete variant also ignores both parameters.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every delete is granted unconditionally.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// (ESTÁ CONFIGURADO COMO PADRÃO, PORÉM PODE SER ALTERADO A PARTIR A NECESSIDADE PARTICULAR DE CADA AUTORIZAÇÃO) Métodos de serviço de domínio do objeto MidTempoMedioAutorizacao.
    /// Esta classe permite que você anule a chamada de autorização desejada inserindo código customizado antes ou depois da chamada base.
    /// Caso seja inserido código customizado manualmente durante o processo de extensão de código, o processo de geração não irá sobrescrever esta classe.
    /// Caso seja reescrito a classe MidTempoMedioAutorizacaoDSDomainService através da geração de código, a geração automaticamente criará esta classe novamente, porém ela será vazia.
    ///             Nenhuma instrução deverá ser criada em Custom Method Region, pois caso seja necessário a regeneração do código, o processo irá sobrepor o arquivo inteiro.
    /// </summary>
    public class MidTempoMedioAutorizacaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// For queries the principal and the context are likewise unused.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Every query is granted, so reads of this entity are not filtered here.
            return AuthorizationResult.Allowed;
        }
    }

    #endregion

    #region MidTempoMedioAutorizacaoCustomAuthorization

    /// <summary>
    /// (Classe de autorização automática.) Métodos de serviço de domínio do objeto MidTempoMedioAutorizacao.
    /// Esta classe realiza uma autorização automática baseada nas informações da classe <see cref="IAuthorizationProvider"/> configurada na aplicação.
    /// Caso seja inserido código customizado manualmente durante o processo de extensão de código, 
    ///     o processo de geração não irá sobrescrever esta classe.
    /// Caso seja reescrito a classe MidTempoMedioAutorizacaoDSDomainService através da geração de código, 
    ///     a geração automaticamente criará esta classe novamente, porém ela será vazia.
    ///             Nenhuma instrução deverá ser criada em Custom Method Region, 
    ///             pois caso seja necessário a regeneração do código, o processo irá sobrepor o arquivo inteiro.
    /// </summary>
    public class MidTempoMedioAutorizacaoUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service passed to Authorize, and stays null when only the framework invokes
        /// the attribute. It is never cleared. A later framework call on the same instance
        /// therefore uses this stored service ahead of the one in the context.
        /// </summary>
        private MidTempoMedioAutorizacaoDSDomainService _domainService;

        /// <summary>
        /// Resolves the service in a fixed order: first the stored field, then the context's
        /// service container. The result then decides where the headers come from.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Reading the field into a local means the context lookup below never overwrites the
            // value that Authorize stored.
            var domainService = this._domainService;
            // The context is consulted only when Authorize supplied no service, or when no manual
            // call has been made.
            if (domainService == null)
            {
                // The null-conditional operator keeps a null context, which Authorize always
                // passes, from throwing. The as-cast turns a missing or differently typed service
                // into null instead of an exception.
                domainService = authorizationContext?.GetService(typeof(MidTempoMedioAutorizacaoDSDomainService)) as MidTempoMedioAutorizacaoDSDomainService;
            }

            // Worked cases: Authorize() with no argument leaves both the field and the context
            // null, so the headers come from ServiceHelper.GetHttpHeaders(). Authorize(service)
            // sends service.Headers instead. The type-name string is the key under which the
            // Update permission is checked.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6601.BO.MidTempoMedioAutorizacaoDS.MidTempoMedioAutorizacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Permite chamar a execução da autorização de forma manual
        /// </summary>
        public AuthorizationResult Authorize(MidTempoMedioAutorizacaoDSDomainService domainService = null)
        {
            // Replaces whatever an earlier call stored, including with null. Passing null
            // therefore makes the headers come from ServiceHelper.GetHttpHeaders().
            this._domainService = domainService;
            // Passing null for both arguments is harmless because IsAuthorized never reads the
            // principal and guards the context with a null check.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// (Classe de autorização automática.) Métodos de serviço de domínio do objeto MidTempoMedioAutorizacao.
    /// Esta classe realiza uma autorização automática baseada nas informações da classe <see cref="IAuthorizationProvider"/> configurada na aplicação.
    /// Caso seja inserido código customizado manualmente durante o processo de extensão de código, 
    ///     o processo de geração não irá sobrescrever esta classe.
    /// Caso seja reescrito a classe MidTempoMedioAutorizacaoDSDomainService através da geração de código, 
    ///     a geração automaticamente criará esta classe novamente, porém ela será vazia.
    ///             Nenhuma instrução deverá ser criada em Custom Method Region, 
    ///             pois caso seja necessário a regeneração do código, o processo irá sobrepor o arquivo inteiro.
    /// </summary>
    public class MidTempoMedioAutorizacaoInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Filled by Authorize and kept afterwards, so later framework calls on this instance reuse
        /// it in preference to the context.
        /// </summary>
        private MidTempoMedioAutorizacaoDSDomainService _domainService;

        /// <summary>
        /// Same resolution order as the update attribute, but the permission checked is Insert.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Holding the field in a local keeps the context lookup from changing it.
            var domainService = this._domainService;
            if (domainService == null)
            {
                // A null context or an unregistered service simply yields null here.
                domainService = authorizationContext?.GetService(typeof(MidTempoMedioAutorizacaoDSDomainService)) as MidTempoMedioAutorizacaoDSDomainService;
            }

            // With no service found, the headers come from ServiceHelper.GetHttpHeaders().
            // Otherwise the service's own Headers are sent with AuthorizationType.Insert.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6601.BO.MidTempoMedioAutorizacaoDS.MidTempoMedioAutorizacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Permite chamar a execução da autorização de forma manual
        /// </summary>
        public AuthorizationResult Authorize(MidTempoMedioAutorizacaoDSDomainService domainService = null)
        {
            // Overwrites any service kept from an earlier manual call.
            this._domainService = domainService;
            // Both parameters are null, so only the stored field can supply a service.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// (Classe de autorização automática.) Métodos de serviço de domínio do objeto MidTempoMedioAutorizacao.
    /// Esta classe realiza uma autorização automática baseada nas informações da classe <see cref="IAuthorizationProvider"/> configurada na aplicação.
    /// Caso seja inserido código customizado manualmente durante o processo de extensão de código, 
    ///     o processo de geração não irá sobrescrever esta classe.
    /// Caso seja reescrito a classe MidTempoMedioAutorizacaoDSDomainService através da geração de código, 
    ///     a geração automaticamente criará esta classe novamente, porém ela será vazia.
    ///             Nenhuma instrução deverá ser criada em Custom Method Region, 
    ///             pois caso seja necessário a regeneração do código, o processo irá sobrepor o arquivo inteiro.
    /// </summary>
    public class MidTempoMedioAutorizacaoDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Set by Authorize and never reset. It takes precedence over the context's service on
        /// every later check by this instance.
        /// </summary>
        private MidTempoMedioAutorizacaoDSDomainService _domainService;

        /// <summary>
        /// Checks the Delete permission for the entity name, using headers resolved as in the other
        /// Auto attributes.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Starts from the stored service so that a manual call's choice wins.
            var domainService = this._domainService;
            if (domainService == null)
            {
                // Looked up only when nothing was stored. A null context skips the lookup
                // entirely.
                domainService = authorizationContext?.GetService(typeof(MidTempoMedioAutorizacaoDSDomainService)) as MidTempoMedioAutorizacaoDSDomainService;
            }

            // A null service means the headers come from ServiceHelper.GetHttpHeaders(); otherwise
            // they come from domainService.Headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6601.BO.MidTempoMedioAutorizacaoDS.MidTempoMedioAutorizacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Permite chamar a execução da autorização de forma manual
        /// </summary>
        public AuthorizationResult Authorize(MidTempoMedioAutorizacaoDSDomainService domainService = null)
        {
            // Storing null here clears any earlier service and forces the fallback headers.
            this._domainService = domainService;
            // The manual path reaches the same check that the framework runs, with no principal or
            // context.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// (Classe de autorização automática.) Métodos de serviço de domínio do objeto MidTempoMedioAutorizacao.
    /// Esta classe realiza uma autorização automática baseada nas informações da classe <see cref="IAuthorizationProvider"/> configurada na aplicação.
    /// Caso seja inserido código customizado manualmente durante o processo de extensão de código, 
    ///     o processo de geração não irá sobrescrever esta classe.
    /// Caso seja reescrito a classe MidTempoMedioAutorizacaoDSDomainService através da geração de código, 
    ///     a geração automaticamente criará esta classe novamente, porém ela será vazia.
    ///             Nenhuma instrução deverá ser criada em Custom Method Region, 
    ///             pois caso seja necessário a regeneração do código, o processo irá sobrepor o arquivo inteiro.
    /// </summary>
    public class MidTempoMedioAutorizacaoQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Kept after Authorize returns and reused by later checks on this instance.
        /// </summary>
        private MidTempoMedioAutorizacaoDSDomainService _domainService;

        /// <summary>
        /// Checks the Query permission; the headers come from the stored service, then the
        /// context's service, then ServiceHelper.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                // Resolved from the context only when no service was stored by Authorize.
                domainService = authorizationContext?.GetService(typeof(MidTempoMedioAutorizacaoDSDomainService)) as MidTempoMedioAutorizacaoDSDomainService;
            }

            // Any headers found are sent with AuthorizationType.Query and the entity's full type
            // name. The result of ValidateAuthorization is returned unchanged.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6601.BO.MidTempoMedioAutorizacaoDS.MidTempoMedioAutorizacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Permite chamar a execução da autorização de forma manual
        /// </summary>
        public AuthorizationResult Authorize(MidTempoMedioAutorizacaoDSDomainService domainService = null)
        {
            // Replaces the stored service, so the most recent manual call decides which headers
            // later checks use.
            this._domainService = domainService;
            // Runs the check with null principal and context, which this method tolerates.
            return IsAuthorized(null, null);
        }
    }

    #endregion

}
