using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Business.Tools
{
    /// <summary>
    /// Authorization of the domain service operations, from the headers of the request that
    /// calls them (ServiceHelper.GetHttpHeaders, or the Headers a domain service was made with).
    /// </summary>
    public static class BeltaroAutorization
    {
        /// <summary>
        /// Allows the operation on the module when the call comes with a user: a CurrentUser or
        /// AuthorizationToken header holding a non-empty id. A call without headers runs inside the
        /// server (one service calling another, a scheduled job) and is allowed. With
        /// requireUser false the headers are not checked.
        /// </summary>
        public static AuthorizationResult ValidateAuthorization(AuthorizationType authorizationType, string moduleName, Dictionary<string, string> headers, bool requireUser = true)
        {
            if (!requireUser || headers == null || headers.Count == 0)
                return AuthorizationResult.Allowed;
            if (HasId(headers, "CurrentUser") || HasId(headers, "AuthorizationToken"))
                return AuthorizationResult.Allowed;
            return new AuthorizationResult(string.Format("Acesso negado: {0} em {1} requer um usuário autenticado.", authorizationType, moduleName));
        }

        static bool HasId(Dictionary<string, string> headers, string name)
        {
            string value = SecurityHelper.Header(headers, name);
            Guid id;
            return !value.IsNullOrEmpty() && (!Guid.TryParse(value, out id) || id != Guid.Empty);
        }
    }
}
