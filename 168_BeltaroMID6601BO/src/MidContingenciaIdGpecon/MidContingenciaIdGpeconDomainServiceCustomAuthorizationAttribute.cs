/*
 * Declares a class-level authorization attribute for the MidContingenciaIdGpecon domain service
 * that approves every request.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using System.Security.Principal;
using Beltaro.Business.Tools;

using Beltaro.MID6601.EDM;

using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.MidContingenciaIdGpecon;
namespace Beltaro.MID6601.BO.MidContingenciaIdGpecon
{
				public class MidContingenciaIdGpeconDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
				{
					protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
					{
						// Neither the principal nor the context is read, so a null or anonymous
						// caller is also allowed.
						return AuthorizationResult.Allowed;
					}
				}
    


}
