/*
 * Declares one authorization attribute for each operation (Update, Insert, Delete, Query) on
 * LojaEntradas, LojaEntradasDif, LojaEntradasProduto and LojaEntradasProdutoDif. RIA Services
 * evaluates an AuthorizationAttribute on a domain operation before running it and rejects the call
 * when the result is not Allowed. Every attribute here ignores both the principal and the context
 * and returns Allowed, so none of them ever denies a request. The Update, Insert and Delete
 * attributes decorate the matching methods of LjEtlLojaEntradasDomainService, and changing a rule
 * means editing the IsAuthorized body of that one attribute.
 */
namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas {
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    
    ///<summary>
    /// Atributo que também define as autorizações da entidade LojaEntradas
    ///</summary>
    public class LojaEntradasUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards UpdateLojaEntradas and lets every caller through, whatever the identity or role.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    
    ///<summary>
    /// Atributo que também define as autorizações da entidade LojaEntradas
    ///</summary>
    public class LojaEntradasInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards InsertLojaEntradas and returns Allowed without reading the principal.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    
    ///<summary>
    /// Atributo que também define as autorizações da entidade LojaEntradas
    ///</summary>
    public class LojaEntradasDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards DeleteLojaEntradas, so this check never blocks a parent delete or the child
        /// skipping that follows from it.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    
    ///<summary>
    /// Atributo que também define as autorizações da entidade LojaEntradas
    ///</summary>
    public class LojaEntradasQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Query-side rule for LojaEntradas, which always returns Allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    
    ///<summary>
    /// Atributo que também define as autorizações da entidade LojaEntradasDif
    ///</summary>
    public class LojaEntradasDifUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards UpdateLojaEntradasDif and never rejects.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    
    ///<summary>
    /// Atributo que também define as autorizações da entidade LojaEntradasDif
    ///</summary>
    public class LojaEntradasDifInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards InsertLojaEntradasDif and returns Allowed for any principal, including an
        /// anonymous one.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    
    ///<summary>
    /// Atributo que também define as autorizações da entidade LojaEntradasDif
    ///</summary>
    public class LojaEntradasDifDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards DeleteLojaEntradasDif and always allows it.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    
    ///<summary>
    /// Atributo que também define as autorizações da entidade LojaEntradasDif
    ///</summary>
    public class LojaEntradasDifQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Query-side rule for LojaEntradasDif, unconditionally Allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    
    ///<summary>
    /// Atributo que também define as autorizações da entidade LojaEntradasProduto
    ///</summary>
    public class LojaEntradasProdutoUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards UpdateLojaEntradasProduto, so only that method's parent-delete guard can stop the
        /// change.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    
    ///<summary>
    /// Atributo que também define as autorizações da entidade LojaEntradasProduto
    ///</summary>
    public class LojaEntradasProdutoInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards InsertLojaEntradasProduto and never denies it.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    
    ///<summary>
    /// Atributo que também define as autorizações da entidade LojaEntradasProduto
    ///</summary>
    public class LojaEntradasProdutoDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards DeleteLojaEntradasProduto and returns Allowed without reading the authorization
        /// context.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    
    ///<summary>
    /// Atributo que também define as autorizações da entidade LojaEntradasProduto
    ///</summary>
    public class LojaEntradasProdutoQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Query-side rule for LojaEntradasProduto, always Allowed.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    
    ///<summary>
    /// Atributo que também define as autorizações da entidade LojaEntradasProdutoDif
    ///</summary>
    public class LojaEntradasProdutoDifUpdateCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards UpdateLojaEntradasProdutoDif and never rejects.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    
    ///<summary>
    /// Atributo que também define as autorizações da entidade LojaEntradasProdutoDif
    ///</summary>
    public class LojaEntradasProdutoDifInsertCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards InsertLojaEntradasProdutoDif and returns Allowed for every caller.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    
    ///<summary>
    /// Atributo que também define as autorizações da entidade LojaEntradasProdutoDif
    ///</summary>
    public class LojaEntradasProdutoDifDeleteCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Guards DeleteLojaEntradasProdutoDif and always allows it.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
    
    ///<summary>
    /// Atributo que também define as autorizações da entidade LojaEntradasProdutoDif
    ///</summary>
    public class LojaEntradasProdutoDifQueryCustomAuthorizationAttribute : AuthorizationAttribute {
        /// <summary>
        /// Query-side rule for LojaEntradasProdutoDif, which ignores both of its arguments.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext) {
            return AuthorizationResult.Allowed;
        }
    }
}
