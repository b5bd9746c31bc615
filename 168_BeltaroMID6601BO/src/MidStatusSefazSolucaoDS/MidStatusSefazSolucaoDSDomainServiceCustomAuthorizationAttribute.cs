/*
 * Declares an authorization attribute for the MidStatusSefazSolucaoDS domain service that grants
 * every request.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Security.Principal;
using System.ServiceModel;
using Beltaro.Business.Tools;
using Beltaro.Tools;
using System.Web;
using System.Xml.Serialization;
using System.Data.Entity;
using System.Net;
using Beltaro.MID6601.EDM;
using Beltaro.Data;
using System.Transactions;
using Newtonsoft.Json;
using Beltaro.TCS0101.BO;

#region Authorization
namespace Beltaro.MID6601.BO.MidStatusSefazSolucaoDS
{
	public class MidStatusSefazSolucaoDSDomainServiceCustomAuthorizationAttribute : AuthorizationAttribute
	{
		/// <summary>
		/// Neither the principal nor the context is read, so the result is Allowed even when both
		/// are null.
		/// </summary>
		protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
		{
			return AuthorizationResult.Allowed;
		}
	}
}
#endregion
