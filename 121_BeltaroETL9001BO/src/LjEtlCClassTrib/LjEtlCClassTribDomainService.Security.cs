namespace Beltaro.ETL9001.BO.LjEtlCClassTrib
{
    /// <summary>
    /// Allows every Update on Cclasstrib whatever the principal or context, since IsAuthorized
    /// never reads either argument.
    /// </summary>
    public class CclasstribUpdateCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        ///  Implementação específica de autorização customizado para o método Update em Cclasstrib
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The result is fixed, so a denial for Update has to come from some other attribute on
            // the same operation.
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Allows every Insert on Cclasstrib and ignores the principal and the context.
    /// </summary>
    public class CclasstribInsertCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        ///  Implementação específica de autorização customizado para o método Insert em Cclasstrib
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Allows every Delete on Cclasstrib and ignores the principal and the context.
    /// </summary>
    public class CclasstribDeleteCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        ///  Implementação específica de autorização customizado para o método Delete em Cclasstrib
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }

    /// <summary>
    /// Allows every Query on Cclasstrib. Headers and the principal are never consulted here.
    /// </summary>
    public class CclasstribQueryCustomAuthorizationAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        ///  Implementação específica de autorização customizado para o método Query em Cclasstrib
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }
    }
}
