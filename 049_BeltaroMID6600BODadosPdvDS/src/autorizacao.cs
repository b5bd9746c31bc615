#pragma warning disable 1591

namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    /// <summary>
    /// Implementa autorizações customizadas para as entidades.
    /// </summary>

    #region Autorizações Customizadas

    /// <summary>
    /// Define uma regra de autorização customizada para Atualizar a entidade 'CabecalhoChavesDestinacao'.
    /// </summary>
    public class CabecalhoChavesDestinacaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Indica erros de autorização da entidade 'CabecalhoChavesDestinacao'
        /// </summary>
        /// <param name="principal">O principal encapsula a identidade de um ator para efeitos da verificação de segurança</param>
        /// <param name="authorizationContext">Informações sobre o contexto da autorização</param>
        /// <returns>Result AuthorizationResult</returns>
        /// <remarks>
        /// Método pode ser decorado com os atributos 'Update', 'RequiresAuthentication' ou 'RequiresRole'
        /// Método decorado com o atributo 'Update' invoca implicitamente a regra de Autorização 'CabecalhoChavesDestinacaoUpdateCustomAuthorizationAuto'
        /// Método decorado com o atributo 'RequiresAuthentication' ou 'RequiresRole' invoca implicitamente a regra de Autorização 'Auth_Validate_RequiresAuthentication_UpdateCabecalhoChavesDestinacao'
        /// </remarks>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Allows every caller without reading the principal, the context or the request
            // headers. Any restriction on updating CabecalhoChavesDestinacao must come from other
            // attributes on the same operation, such as RequiresAuthentication.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Incluir a entidade 'CabecalhoChavesDestinacao'.
    /// </summary>
    public class CabecalhoChavesDestinacaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Indica erros de autorização da entidade 'CabecalhoChavesDestinacao'
        /// </summary>
        /// <param name="principal">O principal encapsula a identidade de um ator para efeitos da verificação de segurança</param>
        /// <param name="authorizationContext">Informações sobre o contexto da autorização</param>
        /// <returns>Result AuthorizationResult</returns>
        /// <remarks>
        /// Método pode ser decorado com os atributos 'Insert', 'RequiresAuthentication' ou 'RequiresRole'
        /// Método decorado com o atributo 'Insert' invoca implicitamente a regra de Autorização 'CabecalhoChavesDestinacaoInsertCustomAuthorizationAuto'
        /// Método decorado com o atributo 'RequiresAuthentication' ou 'RequiresRole' invoca implicitamente a regra de Autorização 'Auth_Validate_RequiresAuthentication_InsertCabecalhoChavesDestinacao'
        /// </remarks>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Insert of CabecalhoChavesDestinacao is never refused by this rule. The header-based
            // check in CabecalhoChavesDestinacaoInsertCustomAuthorizationAutoAttribute is not
            // called from here.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Remover a entidade 'CabecalhoChavesDestinacao'.
    /// </summary>
    public class CabecalhoChavesDestinacaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Indica erros de autorização da entidade 'CabecalhoChavesDestinacao'
        /// </summary>
        /// <param name="principal">O principal encapsula a identidade de um ator para efeitos da verificação de segurança</param>
        /// <param name="authorizationContext">Informações sobre o contexto da autorização</param>
        /// <returns>Result AuthorizationResult</returns>
        /// <remarks>
        /// Método pode ser decorado com os atributos 'Delete', 'RequiresAuthentication' ou 'RequiresRole'
        /// Método decorado com o atributo 'Delete' invoca implicitamente a regra de Autorização 'CabecalhoChavesDestinacaoDeleteCustomAuthorizationAuto'
        /// Método decorado com o atributo 'RequiresAuthentication' ou 'RequiresRole' invoca implicitamente a regra de Autorização 'Auth_Validate_RequiresAuthentication_DeleteCabecalhoChavesDestinacao'
        /// </remarks>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed unconditionally for delete. Unlike the Configuracoes_PDV rules
            // below, this rule does not delegate to its Auto counterpart, so no permission lookup
            // happens.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Consultar a entidade 'CabecalhoChavesDestinacao'.
    /// </summary>
    public class CabecalhoChavesDestinacaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Indica erros de autorização da entidade 'CabecalhoChavesDestinacao'
        /// </summary>
        /// <param name="principal">O principal encapsula a identidade de um ator para efeitos da verificação de segurança</param>
        /// <param name="authorizationContext">Informações sobre o contexto da autorização</param>
        /// <returns>Result AuthorizationResult</returns>
        /// <remarks>
        /// Método pode ser decorado com os atributos 'Query', 'RequiresAuthentication' ou 'RequiresRole'
        /// Método decorado com o atributo 'Query' invoca implicitamente a regra de Autorização 'CabecalhoChavesDestinacaoQueryCustomAuthorizationAuto'
        /// Método decorado com o atributo 'RequiresAuthentication' ou 'RequiresRole' invoca implicitamente a regra de Autorização 'Auth_Validate_RequiresAuthentication_GetCabecalhoChavesDestinacao'
        /// </remarks>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Queries of CabecalhoChavesDestinacao pass this rule for any caller, authenticated or
            // not, because the principal parameter is ignored.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Atualizar a entidade 'CardNFCe'.
    /// </summary>
    public class CardNFCeUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Indica erros de autorização da entidade 'CardNFCe'
        /// </summary>
        /// <param name="principal">O principal encapsula a identidade de um ator para efeitos da verificação de segurança</param>
        /// <param name="authorizationContext">Informações sobre o contexto da autorização</param>
        /// <returns>Result AuthorizationResult</returns>
        /// <remarks>
        /// Método pode ser decorado com os atributos 'Update', 'RequiresAuthentication' ou 'RequiresRole'
        /// Método decorado com o atributo 'Update' invoca implicitamente a regra de Autorização 'CardNFCeUpdateCustomAuthorizationAuto'
        /// Método decorado com o atributo 'RequiresAuthentication' ou 'RequiresRole' invoca implicitamente a regra de Autorização 'Auth_Validate_RequiresAuthentication_UpdateCardNFCe'
        /// </remarks>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // CardNFCe update is always allowed by this rule, whatever headers the request
            // carries.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Incluir a entidade 'CardNFCe'.
    /// </summary>
    public class CardNFCeInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Indica erros de autorização da entidade 'CardNFCe'
        /// </summary>
        /// <param name="principal">O principal encapsula a identidade de um ator para efeitos da verificação de segurança</param>
        /// <param name="authorizationContext">Informações sobre o contexto da autorização</param>
        /// <returns>Result AuthorizationResult</returns>
        /// <remarks>
        /// Método pode ser decorado com os atributos 'Insert', 'RequiresAuthentication' ou 'RequiresRole'
        /// Método decorado com o atributo 'Insert' invoca implicitamente a regra de Autorização 'CardNFCeInsertCustomAuthorizationAuto'
        /// Método decorado com o atributo 'RequiresAuthentication' ou 'RequiresRole' invoca implicitamente a regra de Autorização 'Auth_Validate_RequiresAuthentication_InsertCardNFCe'
        /// </remarks>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // CardNFCe insert is always allowed, and no header or permission check runs in this
            // rule.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Remover a entidade 'CardNFCe'.
    /// </summary>
    public class CardNFCeDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Indica erros de autorização da entidade 'CardNFCe'
        /// </summary>
        /// <param name="principal">O principal encapsula a identidade de um ator para efeitos da verificação de segurança</param>
        /// <param name="authorizationContext">Informações sobre o contexto da autorização</param>
        /// <returns>Result AuthorizationResult</returns>
        /// <remarks>
        /// Método pode ser decorado com os atributos 'Delete', 'RequiresAuthentication' ou 'RequiresRole'
        /// Método decorado com o atributo 'Delete' invoca implicitamente a regra de Autorização 'CardNFCeDeleteCustomAuthorizationAuto'
        /// Método decorado com o atributo 'RequiresAuthentication' ou 'RequiresRole' invoca implicitamente a regra de Autorização 'Auth_Validate_RequiresAuthentication_DeleteCardNFCe'
        /// </remarks>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Returns Allowed on every call for CardNFCe delete, so this attribute alone never
            // blocks removal.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Consultar a entidade 'CardNFCe'.
    /// </summary>
    public class CardNFCeQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Indica erros de autorização da entidade 'CardNFCe'
        /// </summary>
        /// <param name="principal">O principal encapsula a identidade de um ator para efeitos da verificação de segurança</param>
        /// <param name="authorizationContext">Informações sobre o contexto da autorização</param>
        /// <returns>Result AuthorizationResult</returns>
        /// <remarks>
        /// Método pode ser decorado com os atributos 'Query', 'RequiresAuthentication' ou 'RequiresRole'
        /// Método decorado com o atributo 'Query' invoca implicitamente a regra de Autorização 'CardNFCeQueryCustomAuthorizationAuto'
        /// Método decorado com o atributo 'RequiresAuthentication' ou 'RequiresRole' invoca implicitamente a regra de Autorização 'Auth_Validate_RequiresAuthentication_GetCardNFCe'
        /// </remarks>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // CardNFCe query is allowed for every caller, and the result does not depend on the
            // authorization context.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Atualizar a entidade 'ChavesDestinacao'.
    /// </summary>
    public class ChavesDestinacaoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Indica erros de autorização da entidade 'ChavesDestinacao'
        /// </summary>
        /// <param name="principal">O principal encapsula a identidade de um ator para efeitos da verificação de segurança</param>
        /// <param name="authorizationContext">Informações sobre o contexto da autorização</param>
        /// <returns>Result AuthorizationResult</returns>
        /// <remarks>
        /// Método pode ser decorado com os atributos 'Update', 'RequiresAuthentication' ou 'RequiresRole'
        /// Método decorado com o atributo 'Update' invoca implicitamente a regra de Autorização 'ChavesDestinacaoUpdateCustomAuthorizationAuto'
        /// Método decorado com o atributo 'RequiresAuthentication' ou 'RequiresRole' invoca implicitamente a regra de Autorização 'Auth_Validate_RequiresAuthentication_UpdateChavesDestinacao'
        /// </remarks>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // ChavesDestinacao update is always allowed here. The permission key for this entity
            // is consulted only by ChavesDestinacaoUpdateCustomAuthorizationAutoAttribute, which
            // this rule does not call.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Incluir a entidade 'ChavesDestinacao'.
    /// </summary>
    public class ChavesDestinacaoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Indica erros de autorização da entidade 'ChavesDestinacao'
        /// </summary>
        /// <param name="principal">O principal encapsula a identidade de um ator para efeitos da verificação de segurança</param>
        /// <param name="authorizationContext">Informações sobre o contexto da autorização</param>
        /// <returns>Result AuthorizationResult</returns>
        /// <remarks>
        /// Método pode ser decorado com os atributos 'Insert', 'RequiresAuthentication' ou 'RequiresRole'
        /// Método decorado com o atributo 'Insert' invoca implicitamente a regra de Autorização 'ChavesDestinacaoInsertCustomAuthorizationAuto'
        /// Método decorado com o atributo 'RequiresAuthentication' ou 'RequiresRole' invoca implicitamente a regra de Autorização 'Auth_Validate_RequiresAuthentication_InsertChavesDestinacao'
        /// </remarks>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // ChavesDestinacao insert is allowed for every caller, and neither the principal nor
            // the context is read.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Remover a entidade 'ChavesDestinacao'.
    /// </summary>
    public class ChavesDestinacaoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Indica erros de autorização da entidade 'ChavesDestinacao'
        /// </summary>
        /// <param name="principal">O principal encapsula a identidade de um ator para efeitos da verificação de segurança</param>
        /// <param name="authorizationContext">Informações sobre o contexto da autorização</param>
        /// <returns>Result AuthorizationResult</returns>
        /// <remarks>
        /// Método pode ser decorado com os atributos 'Delete', 'RequiresAuthentication' ou 'RequiresRole'
        /// Método decorado com o atributo 'Delete' invoca implicitamente a regra de Autorização 'ChavesDestinacaoDeleteCustomAuthorizationAuto'
        /// Método decorado com o atributo 'RequiresAuthentication' ou 'RequiresRole' invoca implicitamente a regra de Autorização 'Auth_Validate_RequiresAuthentication_DeleteChavesDestinacao'
        /// </remarks>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // ChavesDestinacao delete passes unconditionally, so this attribute contributes no
            // denial.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Consultar a entidade 'ChavesDestinacao'.
    /// </summary>
    public class ChavesDestinacaoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Indica erros de autorização da entidade 'ChavesDestinacao'
        /// </summary>
        /// <param name="principal">O principal encapsula a identidade de um ator para efeitos da verificação de segurança</param>
        /// <param name="authorizationContext">Informações sobre o contexto da autorização</param>
        /// <returns>Result AuthorizationResult</returns>
        /// <remarks>
        /// Método pode ser decorado com os atributos 'Query', 'RequiresAuthentication' ou 'RequiresRole'
        /// Método decorado com o atributo 'Query' invoca implicitamente a regra de Autorização 'ChavesDestinacaoQueryCustomAuthorizationAuto'
        /// Método decorado com o atributo 'RequiresAuthentication' ou 'RequiresRole' invoca implicitamente a regra de Autorização 'Auth_Validate_RequiresAuthentication_GetChavesDestinacao'
        /// </remarks>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // ChavesDestinacao query is always allowed, and the same result is returned whether or
            // not the context is null.
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Atualizar a entidade 'Configuracoes_PDV'.
    /// </summary>
    public class Configuracoes_PDVUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Indica erros de autorização da entidade 'Configuracoes_PDV'
        /// </summary>
        /// <param name="principal">O principal encapsula a identidade de um ator para efeitos da verificação de segurança</param>
        /// <param name="authorizationContext">Informações sobre o contexto da autorização</param>
        /// <returns>Result AuthorizationResult</returns>
        /// <remarks>
        /// Método pode ser decorado com os atributos 'Update', 'RequiresAuthentication' ou 'RequiresRole'
        /// Método decorado com o atributo 'Update' invoca implicitamente a regra de Autorização 'Configuracoes_PDVUpdateCustomAuthorizationAuto'
        /// Método decorado com o atributo 'RequiresAuthentication' ou 'RequiresRole' invoca implicitamente a regra de Autorização 'Auth_Validate_RequiresAuthentication_UpdateConfiguracoes_PDV'
        /// </remarks>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Takes the domain service from the authorization context so the permission check
            // reads the headers of this service instance. The result is null when the context is
            // null or does not supply a DadosPdvDSDomainService, and the Auto attribute then falls
            // back to the HTTP headers of the current request.
            DadosPdvDSDomainService domainService = authorizationContext == null ?
                null :
                authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // A new Auto attribute per call keeps its service from carrying over into
            // another request. Authorize stores the service, and the result of the update-right
            // check is returned unchanged, whether allowed or denied.
            return new Configuracoes_PDVUpdateCustomAuthorizationAutoAttribute().Authorize(domainService);
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Incluir a entidade 'Configuracoes_PDV'.
    /// </summary>
    public class Configuracoes_PDVInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Indica erros de autorização da entidade 'Configuracoes_PDV'
        /// </summary>
        /// <param name="principal">O principal encapsula a identidade de um ator para efeitos da verificação de segurança</param>
        /// <param name="authorizationContext">Informações sobre o contexto da autorização</param>
        /// <returns>Result AuthorizationResult</returns>
        /// <remarks>
        /// Método pode ser decorado com os atributos 'Insert', 'RequiresAuthentication' ou 'RequiresRole'
        /// Método decorado com o atributo 'Insert' invoca implicitamente a regra de Autorização 'Configuracoes_PDVInsertCustomAuthorizationAuto'
        /// Método decorado com o atributo 'RequiresAuthentication' ou 'RequiresRole' invoca implicitamente a regra de Autorização 'Auth_Validate_RequiresAuthentication_InsertConfiguracoes_PDV'
        /// </remarks>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Uses the same resolution as the update rule. A null context, or a service of another
            // type, gives null, which sends the check to ServiceHelper.GetHttpHeaders().
            DadosPdvDSDomainService domainService = authorizationContext == null ?
                null :
                authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Delegates to the insert check. A fresh instance means the service stored by
            // Authorize belongs to this call only.
            return new Configuracoes_PDVInsertCustomAuthorizationAutoAttribute().Authorize(domainService);
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Remover a entidade 'Configuracoes_PDV'.
    /// </summary>
    public class Configuracoes_PDVDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Indica erros de autorização da entidade 'Configuracoes_PDV'
        /// </summary>
        /// <param name="principal">O principal encapsula a identidade de um ator para efeitos da verificação de segurança</param>
        /// <param name="authorizationContext">Informações sobre o contexto da autorização</param>
        /// <returns>Result AuthorizationResult</returns>
        /// <remarks>
        /// Método pode ser decorado com os atributos 'Delete', 'RequiresAuthentication' ou 'RequiresRole'
        /// Método decorado com o atributo 'Delete' invoca implicitamente a regra de Autorização 'Configuracoes_PDVDeleteCustomAuthorizationAuto'
        /// Método decorado com o atributo 'RequiresAuthentication' ou 'RequiresRole' invoca implicitamente a regra de Autorização 'Auth_Validate_RequiresAuthentication_DeleteConfiguracoes_PDV'
        /// </remarks>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Resolves the service here rather than in the Auto attribute, because Authorize
            // invokes the check with a null context and could not look it up there.
            DadosPdvDSDomainService domainService = authorizationContext == null ?
                null :
                authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Returns the delete-right result for Configuracoes_PDV as is, so a denial here blocks
            // DeleteConfiguracoes_PDV_SC_Auth.
            return new Configuracoes_PDVDeleteCustomAuthorizationAutoAttribute().Authorize(domainService);
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Consultar a entidade 'Configuracoes_PDV'.
    /// </summary>
    public class Configuracoes_PDVQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Indica erros de autorização da entidade 'Configuracoes_PDV'
        /// </summary>
        /// <param name="principal">O principal encapsula a identidade de um ator para efeitos da verificação de segurança</param>
        /// <param name="authorizationContext">Informações sobre o contexto da autorização</param>
        /// <returns>Result AuthorizationResult</returns>
        /// <remarks>
        /// Método pode ser decorado com os atributos 'Query', 'RequiresAuthentication' ou 'RequiresRole'
        /// Método decorado com o atributo 'Query' invoca implicitamente a regra de Autorização 'Configuracoes_PDVQueryCustomAuthorizationAuto'
        /// Método decorado com o atributo 'RequiresAuthentication' ou 'RequiresRole' invoca implicitamente a regra de Autorização 'Auth_Validate_RequiresAuthentication_GetConfiguracoes_PDV'
        /// </remarks>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A null service is passed through as null rather than rejected, and the query check
            // then uses the HTTP request headers.
            DadosPdvDSDomainService domainService = authorizationContext == null ?
                null :
                authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;

            // Each query request builds its own Auto instance, so services from concurrent
            // requests are never shared through its field.
            return new Configuracoes_PDVQueryCustomAuthorizationAutoAttribute().Authorize(domainService);
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Atualizar a entidade 'AutXML'.
    /// </summary>
    public class AutXMLUpdateCustomAuthorizationAutoAttribute
          : AuthorizationAttribute
    {
        #region Properties
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        #endregion

        /// <summary>
        /// Entry point used both by the framework, with a real principal and context, and by
        /// Authorize, which passes null for both. The principal is never read, so the decision
        /// rests only on the headers handed to BeltaroAutorization.ValidateAuthorization.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                // With a null context, as on the Authorize path, the field stays null. The as cast
                // also gives null when the context supplies another type.
                domainService = authorizationContext == null ?
                    null :
                    authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            }

            // Checks the Update right on the fixed key "Beltaro.MID6600.BO.DadosPdvDS.AutXML". The
            // string is written out rather than taken from a type, so renaming the entity leaves
            // it unchanged. Headers come from the domain service when one is known, otherwise from
            // the current HTTP request.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.AutXML", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Método que permite executar a validação de autorização chamando explicitamente o método Authorize
        /// Ex ... public bool EntidadeDeleteCustomAuthorizationAuto(params object[] args)
        ///        {
        ///              return new EntidadeDeleteCustomAuthorizationAutoAttribute().Authorize() == AuthorizationResult.Allowed;
        ///        }
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Always overwrites the stored service, even with null, so a service from an earlier
            // call is not reused. A null service leads to the HTTP request headers.
            this._domainService = domainService;

            // Calls IsAuthorized directly with a null principal and context, bypassing the base
            // class Authorize(principal, context). With both null, only _domainService or the HTTP
            // headers decide the result.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Incluir a entidade 'AutXML'.
    /// </summary>
    public class AutXMLInsertCustomAuthorizationAutoAttribute
          : AuthorizationAttribute
    {
        #region Properties
        private DadosPdvDSDomainService _domainService = null;

        #endregion

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ?
                    null :
                    authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            }

            // Checks the Insert right on the AutXML key. AuthorizationType selects which right of
            // that key is checked, and every rule in this file passes false as the fourth
            // argument.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.AutXML", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Método que permite executar a validação de autorização chamando explicitamente o método Authorize
        /// Ex ... public bool EntidadeDeleteCustomAuthorizationAuto(params object[] args)
        ///        {
        ///              return new EntidadeDeleteCustomAuthorizationAutoAttribute().Authorize() == AuthorizationResult.Allowed;
        ///        }
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Passing no service clears any earlier one, so the check reads the current HTTP
            // headers.
            this._domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Remover a entidade 'AutXML'.
    /// </summary>
    public class AutXMLDeleteCustomAuthorizationAutoAttribute
        : AuthorizationAttribute
    {
        #region Properties
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        #endregion

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ?
                    null :
                    authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            }

            // Checks the Delete right on the AutXML key, preferring the domain service headers
            // over the HTTP request headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.AutXML", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Método que permite executar a validação de autorização chamando explicitamente o método Authorize
        /// Ex ... public bool EntidadeDeleteCustomAuthorizationAuto(params object[] args)
        ///        {
        ///              return new EntidadeDeleteCustomAuthorizationAutoAttribute().Authorize() == AuthorizationResult.Allowed;
        ///        }
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;

            // With a null principal and context, no identity check happens on this path, only the
            // header-based right.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Consultar a entidade 'AutXML'.
    /// </summary>
    public class AutXMLQueryCustomAuthorizationAutoAttribute
        : AuthorizationAttribute
    {
        #region Properties
        private DadosPdvDSDomainService _domainService = null;

        #endregion

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Skips the lookup when Authorize has already stored a service.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ?
                    null :
                    authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            }

            // Checks the Query right on the AutXML key and returns the result of the shared check
            // unchanged.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.AutXML", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Método que permite executar a validação de autorização chamando explicitamente o método Authorize
        /// Ex ... public bool EntidadeDeleteCustomAuthorizationAuto(params object[] args)
        ///        {
        ///              return new EntidadeDeleteCustomAuthorizationAutoAttribute().Authorize() == AuthorizationResult.Allowed;
        ///        }
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces the stored service on each explicit call.
            this._domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Atualizar a entidade 'CabecalhoChavesDestinacao'.
    /// </summary>
    public class CabecalhoChavesDestinacaoUpdateCustomAuthorizationAutoAttribute
          : AuthorizationAttribute
    {
        #region Properties
        /// <summary>
        /// Holds the service whose Headers are checked, and null means the HTTP request headers are
        /// used.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        #endregion

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ?
                    null :
                    authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            }

            // Checks the Update right on the CabecalhoChavesDestinacao key.
            // CabecalhoChavesDestinacaoUpdateCustomAuthorizationAttribute does not delegate here,
            // so this check runs only when this attribute is applied or Authorize is called.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.CabecalhoChavesDestinacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Método que permite executar a validação de autorização chamando explicitamente o método Authorize
        /// Ex ... public bool EntidadeDeleteCustomAuthorizationAuto(params object[] args)
        ///        {
        ///              return new EntidadeDeleteCustomAuthorizationAutoAttribute().Authorize() == AuthorizationResult.Allowed;
        ///        }
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Overwrites the field every time, so the result depends only on the service passed in
            // this call.
            this._domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Incluir a entidade 'CabecalhoChavesDestinacao'.
    /// </summary>
    public class CabecalhoChavesDestinacaoInsertCustomAuthorizationAutoAttribute
          : AuthorizationAttribute
    {
        #region Properties
        private DadosPdvDSDomainService _domainService = null;

        #endregion

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ?
                    null :
                    authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            }

            // Checks the Insert right on the CabecalhoChavesDestinacao key, read from whichever
            // headers were chosen.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.CabecalhoChavesDestinacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Método que permite executar a validação de autorização chamando explicitamente o método Authorize
        /// Ex ... public bool EntidadeDeleteCustomAuthorizationAuto(params object[] args)
        ///        {
        ///              return new EntidadeDeleteCustomAuthorizationAutoAttribute().Authorize() == AuthorizationResult.Allowed;
        ///        }
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;

            // Calls directly with nulls, and the principal is not consulted.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Remover a entidade 'CabecalhoChavesDestinacao'.
    /// </summary>
    public class CabecalhoChavesDestinacaoDeleteCustomAuthorizationAutoAttribute
        : AuthorizationAttribute
    {
        #region Properties
        private DadosPdvDSDomainService _domainService = null;

        #endregion

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // A service stored earlier on this instance wins over the context.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ?
                    null :
                    authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            }

            // Checks the Delete right on the CabecalhoChavesDestinacao key. The key string has to
            // be kept in step with the entity name by hand.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.CabecalhoChavesDestinacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Método que permite executar a validação de autorização chamando explicitamente o método Authorize
        /// Ex ... public bool EntidadeDeleteCustomAuthorizationAuto(params object[] args)
        ///        {
        ///              return new EntidadeDeleteCustomAuthorizationAutoAttribute().Authorize() == AuthorizationResult.Allowed;
        ///        }
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // A null argument makes the check fall back to ServiceHelper.GetHttpHeaders().
            this._domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Consultar a entidade 'CabecalhoChavesDestinacao'.
    /// </summary>
    public class CabecalhoChavesDestinacaoQueryCustomAuthorizationAutoAttribute
        : AuthorizationAttribute
    {
        #region Properties
        private DadosPdvDSDomainService _domainService = null;

        #endregion

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ?
                    null :
                    authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            }

            // Checks the Query right on the CabecalhoChavesDestinacao key, returning Allowed or
            // the denial from the shared check as is.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.CabecalhoChavesDestinacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Método que permite executar a validação de autorização chamando explicitamente o método Authorize
        /// Ex ... public bool EntidadeDeleteCustomAuthorizationAuto(params object[] args)
        ///        {
        ///              return new EntidadeDeleteCustomAuthorizationAutoAttribute().Authorize() == AuthorizationResult.Allowed;
        ///        }
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Stores the given service, or clears the field when none is passed.
            this._domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Atualizar a entidade 'CardNFCe'.
    /// </summary>
    public class CardNFCeUpdateCustomAuthorizationAutoAttribute
          : AuthorizationAttribute
    {
        #region Properties
        /// <summary>
        /// Set by Authorize. A service found in a call's context is not kept here: the framework
        /// shares this attribute instance between requests, so each call looks up its own.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        #endregion

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ?
                    null :
                    authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            }

            // Checks the Update right on the CardNFCe key.
            // CardNFCeUpdateCustomAuthorizationAttribute allows without calling this class.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.CardNFCe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Método que permite executar a validação de autorização chamando explicitamente o método Authorize
        /// Ex ... public bool EntidadeDeleteCustomAuthorizationAuto(params object[] args)
        ///        {
        ///              return new EntidadeDeleteCustomAuthorizationAutoAttribute().Authorize() == AuthorizationResult.Allowed;
        ///        }
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Replaces any service remembered from a previous call.
            this._domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Incluir a entidade 'CardNFCe'.
    /// </summary>
    public class CardNFCeInsertCustomAuthorizationAutoAttribute
          : AuthorizationAttribute
    {
        #region Properties
        private DadosPdvDSDomainService _domainService = null;

        #endregion

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Leaves a service already given by Authorize untouched.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ?
                    null :
                    authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            }

            // Checks the Insert right on the CardNFCe key, using domain service headers when
            // present and otherwise the HTTP request headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.CardNFCe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Método que permite executar a validação de autorização chamando explicitamente o método Authorize
        /// Ex ... public bool EntidadeDeleteCustomAuthorizationAuto(params object[] args)
        ///        {
        ///              return new EntidadeDeleteCustomAuthorizationAutoAttribute().Authorize() == AuthorizationResult.Allowed;
        ///        }
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;

            // The null principal means only the headers take part in the decision.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Remover a entidade 'CardNFCe'.
    /// </summary>
    public class CardNFCeDeleteCustomAuthorizationAutoAttribute
        : AuthorizationAttribute
    {
        #region Properties
        private DadosPdvDSDomainService _domainService = null;

        #endregion

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Looks up the service only on the first framework call to this instance.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ?
                    null :
                    authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            }

            // Checks the Delete right on the CardNFCe key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.CardNFCe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Método que permite executar a validação de autorização chamando explicitamente o método Authorize
        /// Ex ... public bool EntidadeDeleteCustomAuthorizationAuto(params object[] args)
        ///        {
        ///              return new EntidadeDeleteCustomAuthorizationAutoAttribute().Authorize() == AuthorizationResult.Allowed;
        ///        }
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Calling Authorize() with no argument makes the check use the headers of the current
            // HTTP request.
            this._domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Consultar a entidade 'CardNFCe'.
    /// </summary>
    public class CardNFCeQueryCustomAuthorizationAutoAttribute
        : AuthorizationAttribute
    {
        #region Properties
        private DadosPdvDSDomainService _domainService = null;

        #endregion

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ?
                    null :
                    authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            }

            // Checks the Query right on the CardNFCe key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.CardNFCe", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Método que permite executar a validação de autorização chamando explicitamente o método Authorize
        /// Ex ... public bool EntidadeDeleteCustomAuthorizationAuto(params object[] args)
        ///        {
        ///              return new EntidadeDeleteCustomAuthorizationAutoAttribute().Authorize() == AuthorizationResult.Allowed;
        ///        }
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Overwrites the field even with null, so earlier state does not decide this result.
            this._domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Atualizar a entidade 'ChavesDestinacao'.
    /// </summary>
    public class ChavesDestinacaoUpdateCustomAuthorizationAutoAttribute
          : AuthorizationAttribute
    {
        #region Properties
        /// <summary>
        /// Service used for headers; null switches the check to ServiceHelper.GetHttpHeaders().
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        #endregion

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ?
                    null :
                    authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            }

            // Checks the Update right on the ChavesDestinacao key. The ChavesDestinacao rule
            // allows without delegating here, so this runs only when applied directly or through
            // Authorize.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.ChavesDestinacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Método que permite executar a validação de autorização chamando explicitamente o método Authorize
        /// Ex ... public bool EntidadeDeleteCustomAuthorizationAuto(params object[] args)
        ///        {
        ///              return new EntidadeDeleteCustomAuthorizationAutoAttribute().Authorize() == AuthorizationResult.Allowed;
        ///        }
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Stores the service for this call only, replacing any previous one.
            this._domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Incluir a entidade 'ChavesDestinacao'.
    /// </summary>
    public class ChavesDestinacaoInsertCustomAuthorizationAutoAttribute
          : AuthorizationAttribute
    {
        #region Properties
        private DadosPdvDSDomainService _domainService = null;

        #endregion

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Performs the context lookup only for an empty field.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ?
                    null :
                    authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            }

            // Checks the Insert right on the ChavesDestinacao key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.ChavesDestinacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Método que permite executar a validação de autorização chamando explicitamente o método Authorize
        /// Ex ... public bool EntidadeDeleteCustomAuthorizationAuto(params object[] args)
        ///        {
        ///              return new EntidadeDeleteCustomAuthorizationAutoAttribute().Authorize() == AuthorizationResult.Allowed;
        ///        }
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            this._domainService = domainService;

            // Passes null principal and context, so the decision rests on the headers alone.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Remover a entidade 'ChavesDestinacao'.
    /// </summary>
    public class ChavesDestinacaoDeleteCustomAuthorizationAutoAttribute
        : AuthorizationAttribute
    {
        #region Properties
        private DadosPdvDSDomainService _domainService = null;

        #endregion

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Preserves a service set earlier on this instance.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ?
                    null :
                    authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            }

            // Checks the Delete right on the ChavesDestinacao key, preferring domain service
            // headers to HTTP headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.ChavesDestinacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Método que permite executar a validação de autorização chamando explicitamente o método Authorize
        /// Ex ... public bool EntidadeDeleteCustomAuthorizationAuto(params object[] args)
        ///        {
        ///              return new EntidadeDeleteCustomAuthorizationAutoAttribute().Authorize() == AuthorizationResult.Allowed;
        ///        }
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Passing null leads to the HTTP request headers.
            this._domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Consultar a entidade 'ChavesDestinacao'.
    /// </summary>
    public class ChavesDestinacaoQueryCustomAuthorizationAutoAttribute
        : AuthorizationAttribute
    {
        #region Properties
        private DadosPdvDSDomainService _domainService = null;

        #endregion

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ?
                    null :
                    authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            }

            // Checks the Query right on the ChavesDestinacao key.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.ChavesDestinacao", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Método que permite executar a validação de autorização chamando explicitamente o método Authorize
        /// Ex ... public bool EntidadeDeleteCustomAuthorizationAuto(params object[] args)
        ///        {
        ///              return new EntidadeDeleteCustomAuthorizationAutoAttribute().Authorize() == AuthorizationResult.Allowed;
        ///        }
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Resets the stored service on every explicit call.
            this._domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Atualizar a entidade 'Configuracoes_PDV'.
    /// </summary>
    public class Configuracoes_PDVUpdateCustomAuthorizationAutoAttribute
          : AuthorizationAttribute
    {
        #region Properties
        /// <summary>
        /// Set by Authorize from Configuracoes_PDVUpdateCustomAuthorizationAttribute, which has
        /// already looked up the service in the framework context.
        /// </summary>
        private DadosPdvDSDomainService _domainService = null;

        #endregion

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ?
                    null :
                    authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            }

            // Checks the Update right on the Configuracoes_PDV key. This is the check that gates
            // UpdateConfiguracoes_PDV_SC_Auth.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Update, "Beltaro.MID6600.BO.DadosPdvDS.Configuracoes_PDV", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Método que permite executar a validação de autorização chamando explicitamente o método Authorize
        /// Ex ... public bool EntidadeDeleteCustomAuthorizationAuto(params object[] args)
        ///        {
        ///              return new EntidadeDeleteCustomAuthorizationAutoAttribute().Authorize() == AuthorizationResult.Allowed;
        ///        }
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Receives the service resolved by the non-Auto rule, or null, which selects the HTTP
            // request headers.
            this._domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Incluir a entidade 'Configuracoes_PDV'.
    /// </summary>
    public class Configuracoes_PDVInsertCustomAuthorizationAutoAttribute
          : AuthorizationAttribute
    {
        #region Properties
        private DadosPdvDSDomainService _domainService = null;

        #endregion

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service given to Authorize is used when there is one; otherwise it is looked up
            // from this call's context and not kept on the attribute instance, which the framework
            // shares between requests.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ?
                    null :
                    authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            }

            // Checks the Insert right on the Configuracoes_PDV key, and its result decides
            // InsertConfiguracoes_PDV_SC_Auth.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Insert, "Beltaro.MID6600.BO.DadosPdvDS.Configuracoes_PDV", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Método que permite executar a validação de autorização chamando explicitamente o método Authorize
        /// Ex ... public bool EntidadeDeleteCustomAuthorizationAuto(params object[] args)
        ///        {
        ///              return new EntidadeDeleteCustomAuthorizationAutoAttribute().Authorize() == AuthorizationResult.Allowed;
        ///        }
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Always replaced, so each delegated call uses its own request's service.
            this._domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Remover a entidade 'Configuracoes_PDV'.
    /// </summary>
    public class Configuracoes_PDVDeleteCustomAuthorizationAutoAttribute
        : AuthorizationAttribute
    {
        #region Properties
        private DadosPdvDSDomainService _domainService = null;

        #endregion

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Leaves a non-null service from Authorize unchanged.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ?
                    null :
                    authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            }

            // Checks the Delete right on the Configuracoes_PDV key, which gates
            // DeleteConfiguracoes_PDV_SC_Auth.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Delete, "Beltaro.MID6600.BO.DadosPdvDS.Configuracoes_PDV", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Método que permite executar a validação de autorização chamando explicitamente o método Authorize
        /// Ex ... public bool EntidadeDeleteCustomAuthorizationAuto(params object[] args)
        ///        {
        ///              return new EntidadeDeleteCustomAuthorizationAutoAttribute().Authorize() == AuthorizationResult.Allowed;
        ///        }
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Null means the check reads ServiceHelper.GetHttpHeaders() instead of service
            // headers.
            this._domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Define uma regra de autorização customizada para Consultar a entidade 'Configuracoes_PDV'.
    /// </summary>
    public class Configuracoes_PDVQueryCustomAuthorizationAutoAttribute
        : AuthorizationAttribute
    {
        #region Properties
        private DadosPdvDSDomainService _domainService = null;

        #endregion

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a null context on the delegated path, only a service passed to Authorize can be
            // used here.
            var domainService = this._domainService;
            if (domainService == null)
            {
                domainService = authorizationContext == null ?
                    null :
                    authorizationContext.GetService(typeof(DadosPdvDSDomainService)) as DadosPdvDSDomainService;
            }

            // Checks the Query right on the Configuracoes_PDV key, which gates
            // GetConfiguracoes_PDV_Auth before the query runs.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.MID6600.BO.DadosPdvDS.Configuracoes_PDV", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers, false);
        }

        /// <summary>
        /// Método que permite executar a validação de autorização chamando explicitamente o método Authorize
        /// Ex ... public bool EntidadeDeleteCustomAuthorizationAuto(params object[] args)
        ///        {
        ///              return new EntidadeDeleteCustomAuthorizationAutoAttribute().Authorize() == AuthorizationResult.Allowed;
        ///        }
        /// </summary>
        public AuthorizationResult Authorize(DadosPdvDSDomainService domainService = null)
        {
            // Stores the service resolved by Configuracoes_PDVQueryCustomAuthorizationAttribute
            // for this single check.
            this._domainService = domainService;

            return IsAuthorized(null, null);
        }
    }

    #endregion
}
#pragma warning restore 1591
