/*
 * Grants access unconditionally: IsAuthorized ignores principal and context and always returns
 * AuthorizationResult.Allowed, so no header-based permission check runs for anything carrying this
 * attribute.
 */
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlFaturamentoSequenciais
{
	public class LjEtlFaturamentoSequenciaisDomainServiceCustomAuthorizationAttribute: AuthorizationAttribute
	{
        protected override AuthorizationResult IsAuthorized(
            IPrincipal principal, AuthorizationContext authorizationContext)
        {
            return AuthorizationResult.Allowed;
        }
	}
}
