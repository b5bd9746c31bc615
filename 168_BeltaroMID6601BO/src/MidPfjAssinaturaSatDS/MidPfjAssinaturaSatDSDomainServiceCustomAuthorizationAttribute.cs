/*
 * Authorization attribute for domain service operations that grants access to every call it
 * guards. IsAuthorized overrides the framework check and returns Allowed without reading the
 * principal or the authorization context, so any caller passes, whatever its identity or
 * authentication state.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using Beltaro.Business;
using Beltaro.Business.Tools;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Data.Objects;
using System.Transactions;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.EDM;
using System.Xml.Serialization;
using System.IO.Compression;
using System.Security.Cryptography.X509Certificates;
using Beltaro.Tools;
using Beltaro.MID6601.BO.Classes.Integracao.Emissor;

namespace Beltaro.MID6601.BO.MidPfjAssinaturaSatDS
{
    /// <summary>
    /// Classe que implementa o processamento da autorização
    /// </summary>
    public class MidPfjAssinaturaSatDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Método que infoma se o usuário tem autorização para chamar o método protegido
        /// </summary>
        /// <param name="principal">Usuário que tenta efetuar a operação</param>
        /// <param name="authorizationContext">Contexto da autorização</param>
        /// <returns>Resultado afirmando que a autorização é concedida</returns>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(
            IPrincipal principal, 
            System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {

            // Returned unconditionally, since no identity, role or context test runs first. Any
            // access rule must be evaluated before this line and return a denied result on
            // failure.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;

        }
    }
}
