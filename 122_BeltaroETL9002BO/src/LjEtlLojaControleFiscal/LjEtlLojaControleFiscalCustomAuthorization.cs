/*
 * Defines five WCF RIA Services authorization attributes, one for each operation on the
 * LjEtlLojaControleFiscal entity, and each overrides IsAuthorized to return
 * AuthorizationResult.Allowed without reading its arguments. The classes share no state and need
 * no call order, and the framework checks an attribute before running the operation it decorates.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Server;
using System.Security.AccessControl;
using System.Security.Principal;


/*
==============================================================================================
Custom Authorization BO para métodos da entidade LjEtlLojaControleFiscal
 ==============================================================================================
*/

namespace Beltaro.ETL9002.BO.LjEtlLojaControleFiscal {
    // Implementação de autorização para o método UpdateLojaControleFiscal
    public class LojaControleFiscalUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        
        /// <summary>
        /// Neither the principal nor the context is read, so every caller gets Allowed for the
        /// update, including a null or unauthenticated principal.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    
    
    // Implementação de autorização para o método InsertLojaControleFiscal
    public class LojaControleFiscalInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        
        /// <summary>
        /// Works the same way as the update check: any caller may insert.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    
    
    // Implementação de autorização para o método DeleteLojaControleFiscal
    public class LojaControleFiscalDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        
        /// <summary>
        /// Grants deletion to every caller, with no identity or role test.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    
    
    // Implementação de autorização para o método GetLojaControleFiscal
    public class LojaControleFiscalQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        
        /// <summary>
        /// The query result is Allowed for everyone, so no caller is filtered out before the read.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    
    
    // Implementação de autorização para o método UpdateLojaControleFiscalTarifas
    public class LojaControleFiscalTarifasUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        
        /// <summary>
        /// Tariff updates have their own attribute, apart from the general update, so each can
        /// carry its own rule, but both now return Allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
}
