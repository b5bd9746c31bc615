using System.Security.Principal;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.TCS0101.BO.TcsGrupoLayoutArquivo
{
    #region TcsArquivoGrupoQueryCustomAuthorizationAttribute - Class TcsArquivoGrupoQueryCustomAuthorizationAttribute
    public class TcsArquivoGrupoQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsArquivoGrupoInsertCustomAuthorizationAttribute - Class TcsArquivoGrupoInsertCustomAuthorizationAttribute
    public class TcsArquivoGrupoInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsArquivoGrupoUpdateCustomAuthorizationAttribute - Class TcsArquivoGrupoUpdateCustomAuthorizationAttribute
    public class TcsArquivoGrupoUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion

    #region TcsArquivoGrupoDeleteCustomAuthorizationAttribute - Class TcsArquivoGrupoDeleteCustomAuthorizationAttribute
    public class TcsArquivoGrupoDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
    }
    #endregion
}
