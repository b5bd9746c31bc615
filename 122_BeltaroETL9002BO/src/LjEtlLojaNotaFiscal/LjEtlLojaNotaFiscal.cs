/*
 * Authorization attributes for the LjEtlLojaNotaFiscal domain service and for update, insert,
 * delete and query on the DadosCadastroXmlNfe entity. Each attribute returns Allowed without
 * reading the principal or the authorization context, so none of them refuses a call. Unlike the
 * LjCadastroMaquinaPos attributes, none of these calls BeltaroAutorization or reads HTTP headers,
 * so a real check has to go into IsAuthorized of the attribute for that operation.
 */
using System.Data.Common;
using System.Data.Objects;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;
using System.Security.Principal;
using System.Transactions;
using Beltaro.Business.Tools;

namespace Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal
{
    /// <summary>
    /// Service-level attribute that returns Allowed for every call, whatever principal or context
    /// it is given.
    /// </summary>
    public class LjEtlLojaNotaFiscalDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Custom domain service authorization for Beltaro.ETL9002.BO.LjEtlLojaNotaFiscal.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Grants every update of DadosCadastroXmlNfe; the insert, delete and query attributes that
    /// follow have the same body.
    /// </summary>
    public class DadosCadastroXmlNfeUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Custom  authorization for Beltaro.ETL9002.BO.DadosCadastroXmlNfe UPDATE operation.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    public class DadosCadastroXmlNfeInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Custom  authorization for Beltaro.ETL9002.BO.DadosCadastroXmlNfe INSERT operation.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Deletes are granted as well, with no check of the caller.
    /// </summary>
    public class DadosCadastroXmlNfeDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Custom  authorization for Beltaro.ETL9002.BO.DadosCadastroXmlNfe DELETE operation.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Queries likewise return Allowed for any principal, including a null one.
    /// </summary>
    public class DadosCadastroXmlNfeQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Custom  authorization for Beltaro.ETL9002.BO.DadosCadastroXmlNfe SELECT operation.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
}
